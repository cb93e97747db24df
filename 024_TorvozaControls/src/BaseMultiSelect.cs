/*
 * Implements a two-list picker: the left grid shows the properties' UnSelectedDataView and the
 * right grid its SelectedDataView, and items move between them only by writing true or false into
 * the DataRow column named SelColName. The constructor builds the child controls, styles both grid
 * views and subscribes to the properties' DataSourceChanged and VisibleColumnsChanged events. The
 * Load handler then wires the Return key, the four buttons and the row-indicator handlers, so the
 * buttons do nothing before Load. Every move action first checks ReadOnly and a non-null
 * DataSource, and SetButtonState sets the four buttons' enabled state from row counts and grid
 * selections.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;


namespace Torvoza.Controls
{
    /// <summary>
    /// Control to select items from a list of available items
    /// </summary>
    public class BaseMultiSelect : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created once in the constructor and never replaced; it supplies the data source, the
        /// name of the flag column and the two views the grids are bound to.
        /// </summary>
        private readonly BaseMultiSelectProperties selectProperties;
        /// <summary>
        /// Backing field for ReadOnly; every move action returns at once while it is true, and
        /// SetButtonState then disables all four buttons.
        /// </summary>
        private bool readOnly;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Gets the properties of the control
        /// </summary>
        public BaseMultiSelectProperties SelectProperties
        {
            get { return this.selectProperties; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the items can be changed using this control
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return this.readOnly;
            }
            set
            {
                this.readOnly = value;
                // Refreshing the buttons here makes the change visible at once instead of waiting
                // for the next selection or focus change in a grid.
                this.SetButtonState();
            }
        }

        /// <summary>
        /// Gets the GridViewLeft of this control
        /// </summary>
        public GridView GridViewLeft
        {
            get { return this.gridViewLeft; }
        }

        /// <summary>
        /// Gets the GridView on the right side of this control
        /// </summary>
        public GridView GridViewRight
        {
            get { return this.gridViewRight; }
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        public BaseMultiSelect()
        {
            // Must run first, because SetGridView and the event wiring below use the grid views it
            // creates.
            this.InitializeComponent();
            this.selectProperties = new BaseMultiSelectProperties();

            this.SetGridView(this.gridViewLeft);
            this.SetGridView(this.gridViewRight);

            // From here on, assigning a data table on the properties rebinds both grids through
            // BaseMultiSelect_DataSourceChanged.
            this.selectProperties.DataSourceChanged += this.BaseMultiSelect_DataSourceChanged;
            this.selectProperties.VisibleColumnsChanged += this.BaseMultiSelectProperties_VisibleColumnsChanged;
        }

        /// <summary>
        /// Provides generic parts for the GridView-Control on this control
        /// </summary>
        /// <param name="gridView">GridView to style</param>
        private void SetGridView(GridView gridView)
        {
            // Applied to both views so they look and behave alike: read-only cells, no focus
            // rectangle, no focused-cell highlight, and whole-row multi-selection that stays
            // visible after the grid loses focus.
            gridView.FocusRectStyle = DrawFocusRectStyle.None;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        }

        private void BaseMultiSelectProperties_VisibleColumnsChanged(object sender, EventArgs e)
        {
            this.UpdateVisibleColumns();
        }

        /// <summary>
        /// Focus first control of this UserGrid
        /// </summary>
        public new void Focus()
        {
            // Hides the inherited Focus and moves focus to the left grid; a call made through a
            // Control reference still runs the base method.
            this.grid.Focus();
        }

        /// <summary>
        /// Set the state for all buttons
        /// </summary>
        private void SetButtonState()
        {
            // In read-only mode all buttons are off, whatever the grids contain.
            if (this.readOnly)
            {
                this.buttonAll.Enabled = false;
                this.buttonBack.Enabled = false;
                this.buttonNone.Enabled = false;
                this.buttonSelect.Enabled = false;
            }
            else
            {
                GridView gridViewSelected = this.GridViewRight;
                GridView gridViewUnselected = this.GridViewLeft;

                // Single moves need at least one highlighted row on the source side, while "all"
                // and "none" only need the source side to hold rows. For example, an empty right
                // grid disables both buttons that move rows back.
                bool buttonSelectEnabled = gridViewUnselected.GetSelectedRows().Length >= 1;
                bool buttonBackEnabled = gridViewSelected.GetSelectedRows().Length >= 1;
                bool buttonAllEnabled = gridViewUnselected.DataRowCount >= 1;
                bool buttonNoneEnabled = gridViewSelected.DataRowCount >= 1;

                this.buttonSelect.Enabled = buttonSelectEnabled;
                this.buttonBack.Enabled = buttonBackEnabled;
                this.buttonAll.Enabled = buttonAllEnabled;
                this.buttonNone.Enabled = buttonNoneEnabled;
            }
        }

        /// <summary>
        /// set visible column identical in left and right grid
        /// </summary>
        private void UpdateVisibleColumns()
        {
            // Before a data source is bound the grids have no columns to adjust.
            if (this.grid.DataSource == null) return;
            if (this.selectProperties.UseVisibleColumns)
            {
                foreach (GridColumn col in this.gridViewLeft.Columns)
                {
                    // With UseVisibleColumns on, a column is shown exactly when its field name is
                    // in VisibleColumns, so the flag column also appears if it is listed there.
                    if (this.selectProperties.VisibleColumns.Contains(col.FieldName))
                        col.Visible = true;
                    else
                        col.Visible = false;
                }
                foreach (GridColumn col in this.gridViewRight.Columns)
                {
                    if (this.selectProperties.VisibleColumns.Contains(col.FieldName))
                        col.Visible = true;
                    else
                        col.Visible = false;
                }
            }
            else
            {
                foreach (GridColumn col in this.gridViewLeft.Columns)
                {
                    // Without a VisibleColumns list every column is shown except the flag column,
                    // which is skipped and so keeps the hidden state set when the data source was
                    // bound.
                    if (col.FieldName == this.selectProperties.SelColName)
                        continue;
                    col.Visible = true;
                }
                foreach (GridColumn col in this.gridViewRight.Columns)
                {
                    if (col.FieldName == this.selectProperties.SelColName)
                        continue;
                    col.Visible = true;
                }
            }
        }

        /// <summary>
        /// Common event handler for the complete control
        /// </summary>
        private void BaseMultiSelect_Load(object sender, EventArgs e)
        {
            // Return in the left grid acts like the select button, and Return in the right grid
            // acts like the button that moves rows back.
            this.grid.KeyDown +=
                new KeyEventHandler(this.ButtonSelect_KeyDown);
            this.gridSelected.KeyDown +=
                new KeyEventHandler(this.ButtonBack_KeyDown);
            this.GridViewLeft.CustomDrawRowIndicator +=
                new RowIndicatorCustomDrawEventHandler(GridView_CustomDrawRowIndicator);
            this.GridViewLeft.RowCountChanged +=
                new EventHandler(GridView_RowCountChanged);
            this.GridViewRight.CustomDrawRowIndicator +=
                new RowIndicatorCustomDrawEventHandler(GridView_CustomDrawRowIndicator);
            this.GridViewRight.RowCountChanged +=
                new EventHandler(GridView_RowCountChanged);
            this.buttonAll.Click +=
                new EventHandler(this.ButtonAll_Click);
            this.buttonNone.Click +=
                new EventHandler(this.ButtonNone_Click);
            this.buttonSelect.Click +=
                new EventHandler(this.ButtonSelect_Click);
            this.buttonBack.Click +=
                new EventHandler(this.ButtonBack_Click);

            // Taking both grids out of the tab order leaves only the buttons reachable by Tab.
            this.grid.TabStop = false;
            this.gridSelected.TabStop = false;
        }

        /// <summary>
        /// Update grid indicator width when GridView rows are changed
        /// </summary>
        /// <param name="sender">GridView</param>
        /// <param name="e">Arguments not used</param>
        private void GridView_RowCountChanged(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            // The indicator is sized to fit the current row count; with 250 rows the text "250" is
            // measured in the row separator font and that width becomes IndicatorWidth.
            string szVal = string.Format("{0}", view.RowCount);
            using (Graphics graphics = view.GridControl.CreateGraphics())
            {
                view.IndicatorWidth = graphics.MeasureString(szVal, view.Appearance.RowSeparator.Font).ToSize().Width;
            }
        }

        /// <summary>
        /// Show RowIndicator with increasing numbers starting from 1 except on Groups
        /// </summary>
        /// <param name="sender">GridView</param>
        /// <param name="e">Custom draw arguments</param>
        private void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = (GridView)sender;
            if (e.Info.IsRowIndicator)
            {
                if (!view.IsGroupRow(e.RowHandle))
                {
                    // Row handles start at 0, so handle 0 shows "1". Group rows are checked
                    // separately and keep their default text.
                    e.Info.DisplayText = Convert.ToInt32(e.RowHandle + 1).ToString();
                }
            }
        }

        /// <summary>
        /// Unselect items with return key
        /// </summary>
        /// <param name="sender">GridControl on the right side</param>
        /// <param name="e">Arguments not used</param>
        private void ButtonBack_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The sender is passed on unchanged; ButtonBack_Click does not use it.
                this.ButtonBack_Click(sender, e);
            }
        }

        /// <summary>
        /// Select items with return key
        /// </summary>
        /// <param name="sender">GridControl on the left side</param>
        /// <param name="e">Arguments not used</param>
        private void ButtonSelect_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The sender is passed on unchanged; ButtonSelect_Click does not use it.
                this.ButtonSelect_Click(sender, e);
            }
        }

        /// <summary>
        /// Add a new datasource to the control
        /// </summary>
        /// <param name="dataTable">Collection of items</param>
        /// <returns>Was loaded successfull</returns>
        private bool BaseMultiSelect_DataSourceChanged(System.Data.DataTable dataTable)
        {
            // A null table unbinds both grids and reports false. Otherwise the grids are bound and
            // the result is always true.
            if (dataTable == null)
            {
                this.grid.DataSource = null;
                this.gridSelected.DataSource = null;
                return false;
            }
            string selCol = this.SelectProperties.SelColName;

            this.grid.DataSource = this.SelectProperties.UnSelectedDataView;
            // The flag column only drives which view shows a row, so it is hidden in both grids
            // before UpdateVisibleColumns applies the rest.
            GridViewLeft.Columns[selCol].Visible = false;

            this.gridSelected.DataSource = this.SelectProperties.SelectedDataView;
            GridViewRight.Columns[selCol].Visible = false;

            this.UpdateVisibleColumns();

            // The last columns are expanded before widths are copied, so the right grid takes over
            // the adjusted left widths.
            Common.ExpandLastColumn(GridViewLeft);
            Common.ExpandLastColumn(GridViewRight);

            // set columns widths with optimized width from left GridView
            if (this.gridViewRight.RowCount <= 1000)
            {
                // Widths are matched by index, which relies on both views having the same columns
                // in the same order. The copy is skipped when the right grid has more than 1000
                // rows.
                for (int i = 0; i < this.gridViewRight.Columns.Count; i++)
                {
                    if (this.gridViewRight.Columns[i].Visible)
                    {
                        this.gridViewRight.Columns[i].Width = this.GridViewLeft.Columns[i].Width;
                    }
                }
            }

            this.SetButtonState();
            return true;
        }

        /// <summary>
        /// Select item
        /// </summary>
        /// <param name="sender">GridView</param>
        /// <param name="e">Arguments not used</param>
        private void ButtonSelect_Click(object sender, EventArgs e)
        {
            // Neither a read-only control nor a missing data source allows any change.
            if (this.readOnly) return;
            if (SelectProperties.DataSource == null) return;
            GridView view = this.GridViewLeft;
            // Remembered before the flags change, so a row can be highlighted again near the same
            // position afterwards.
            int keepSelectedRow = view.FocusedRowHandle; // focused item in grid

            int[] selRows = view.GetSelectedRows();
            // Walks the selected handles from highest to lowest. If writing the flag removes a row
            // from the view, only later handles shift, and the handles still to be processed keep
            // pointing at the same rows.
            for (int i = selRows.Length - 1; i >= 0; i--)
            {
                DataRow dr = view.GetDataRow(selRows[i]);
                dr[this.selectProperties.SelColName] = true;
            }
            // If the old handle is now past the end, the last row is highlighted instead. For
            // example, with 5 rows, focus on handle 4 and two rows moved out, DataRowCount is 3
            // and row 2 is selected. Unlike ToAll, this method does not call SetButtonState
            // itself.
            if (keepSelectedRow >= view.DataRowCount)
                view.SelectRow(view.DataRowCount - 1);
            else
                view.SelectRow(keepSelectedRow);
        }

        /// <summary>
        /// Select all items
        /// </summary>
        /// <param name="sender">GridView</param>
        /// <param name="e">Arguments not used</param>
        private void ButtonAll_Click(object sender, EventArgs e)
        {
            // Kept separate from ToAll so that code outside the control can trigger the same
            // action without a click.
            this.ToAll();            
        }

        /// <summary>
        /// Select all items that are not selected yet.
        /// </summary>   
        public void ToAll()
        {
            if (this.readOnly) return;
            if (SelectProperties.DataSource == null) return;
            // Iterates the view's underlying Table, so every row of the table gets the flag,
            // including rows already marked true.
            foreach (DataRow dr in SelectProperties.UnSelectedDataView.Table.Rows)
            {
                dr[this.selectProperties.SelColName] = true;
            }
            // Called explicitly because no grid selection changes here that would update the
            // buttons.
            this.SetButtonState();
        }

        /// <summary>
        /// Unselect item
        /// </summary>
        /// <param name="sender">GridView</param>
        /// <param name="e">Arguments not used</param>
        private void ButtonBack_Click(object sender, EventArgs e)
        {
            if (this.readOnly) return;
            if (SelectProperties.DataSource == null) return;

            GridView view = this.gridViewRight;
            // Remembered before the flags change so a nearby row in the right grid can be
            // highlighted again afterwards.
            int keepSelectedRow = view.FocusedRowHandle; // focused item in grid

            int[] selRows = view.GetSelectedRows();
            // Same reverse walk as ButtonSelect_Click, here clearing the flag, so removals do not
            // shift handles that still have to be processed.
            for (int i = selRows.Length - 1; i >= 0; i--)
            {
                DataRow dr = view.GetDataRow(selRows[i]);
                dr[this.selectProperties.SelColName] = false;
            }
            
            // Clamped to the last remaining row in the same way as ButtonSelect_Click.
            if (keepSelectedRow >= view.DataRowCount)
                view.SelectRow(view.DataRowCount - 1);
            else
                view.SelectRow(keepSelectedRow);
        }

        /// <summary>
        /// Remove all selected Items
        /// </summary>
        /// <param name="sender">GridView</param>
        /// <param name="e">Arguments not used</param>
        private void ButtonNone_Click(object sender, EventArgs e)
        {
            if (this.readOnly) return;
            if (SelectProperties.DataSource == null) return;

            // Clears the flag on every row of the underlying table, including rows already false,
            // so every item goes back to the unselected side.
            foreach (DataRow dr in SelectProperties.SelectedDataView.Table.Rows)
            {
                dr[this.selectProperties.SelColName] = false;
            }
            this.SetButtonState();
        }

        /// <summary>
        /// DoubleClick on left GridView will select the element
        /// </summary>
        /// <param name="sender">GridView</param>
        /// <param name="e">Arguments not used</param>
        private void GridViewLeft_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the left grid moves its highlighted rows across as if the select
            // button had been pressed.
            this.ButtonSelect_Click(this.buttonSelect, System.EventArgs.Empty);
        }

        /// <summary>
        /// DoubleClick on right GridView will unselect the element
        /// </summary>
        /// <param name="sender">GridView</param>
        /// <param name="e">Arguments not used</param>
        private void GridViewRight_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the right grid moves its highlighted rows back as if that button had
            // been pressed.
            this.ButtonBack_Click(this.buttonBack, System.EventArgs.Empty);
        }

        /// <summary>
        /// Selection in Left GridView changed
        /// </summary>
        /// <param name="sender">GridView</param>
        /// <param name="e">Arguments not used</param>
        private void GridViewLeft_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // A change of focus can change the selection, so the buttons are updated here as well.
            this.SetButtonState();
        }

        /// <summary>
        /// Selection in Right GridView changed
        /// </summary>
        /// <param name="sender">GridView</param>
        /// <param name="e">Arguments not used</param>
        private void GridViewRight_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.SetButtonState();
        }

        /// <summary>
        /// Items where selected or unselected in right gridview
        /// </summary>
        /// <param name="sender">GridView</param>
        /// <param name="e">Arguments not used</param>
        private void GridViewRight_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Highlighting rows on the right is what enables the button that moves rows back.
            this.SetButtonState();
        }

        /// <summary>
        /// Items where selected or unselected in left gridview
        /// </summary>
        /// <param name="sender">GridView</param>
        /// <param name="e">Arguments not used</param>
        private void GridViewLeft_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Highlighting rows on the left is what enables the button that selects single rows.
            this.SetButtonState();
        }

        /// <summary>
        /// Clean up resources
        /// </summary>
        /// <param name="disposing">Destroy container</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only when it exists and disposal was requested,
            // and always calls base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gridViewLeft = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.buttonSelect = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAll = new DevExpress.XtraEditors.SimpleButton();
            this.buttonBack = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNone = new DevExpress.XtraEditors.SimpleButton();
            this.gridSelected = new DevExpress.XtraGrid.GridControl();
            this.gridViewRight = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRight)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 3;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.Controls.Add(this.grid, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.buttonSelect, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.buttonAll, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.buttonBack, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.buttonNone, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.gridSelected, 2, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 6;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(415, 377);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // grid
            // 
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(3, 3);
            this.grid.MainView = this.gridViewLeft;
            this.grid.Name = "grid";
            this.tableLayoutPanel.SetRowSpan(this.grid, 6);
            this.grid.Size = new System.Drawing.Size(184, 371);
            this.grid.TabIndex = 0;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLeft});
            this.grid.DoubleClick += new System.EventHandler(this.GridViewLeft_DoubleClick);
            // 
            // gridViewLeft
            // 
            this.gridViewLeft.GridControl = this.grid;
            this.gridViewLeft.Name = "gridViewLeft";
            this.gridViewLeft.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewLeft.OptionsBehavior.Editable = false;
            this.gridViewLeft.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLeft.OptionsSelection.MultiSelect = true;
            this.gridViewLeft.OptionsView.ColumnAutoWidth = false;
            this.gridViewLeft.OptionsView.ShowGroupPanel = false;
            this.gridViewLeft.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.GridViewLeft_SelectionChanged);
            this.gridViewLeft.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridViewLeft_FocusedRowChanged);
            // 
            // buttonSelect
            // 
            this.buttonSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSelect.Location = new System.Drawing.Point(193, 105);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(29, 24);
            this.buttonSelect.TabIndex = 2;
            this.buttonSelect.Text = ">>";
            // 
            // buttonAll
            // 
            this.buttonAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonAll.Location = new System.Drawing.Point(193, 135);
            this.buttonAll.Name = "buttonAll";
            this.buttonAll.Size = new System.Drawing.Size(29, 24);
            this.buttonAll.TabIndex = 3;
            this.buttonAll.Text = ">";
            // 
            // buttonBack
            // 
            this.buttonBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonBack.Location = new System.Drawing.Point(193, 165);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(29, 24);
            this.buttonBack.TabIndex = 4;
            this.buttonBack.Text = "<";
            // 
            // buttonNone
            // 
            this.buttonNone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonNone.Location = new System.Drawing.Point(193, 195);
            this.buttonNone.Name = "buttonNone";
            this.buttonNone.Size = new System.Drawing.Size(29, 24);
            this.buttonNone.TabIndex = 5;
            this.buttonNone.Text = "<<";
            // 
            // gridSelected
            // 
            this.gridSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSelected.Location = new System.Drawing.Point(228, 3);
            this.gridSelected.MainView = this.gridViewRight;
            this.gridSelected.Name = "gridSelected";
            this.tableLayoutPanel.SetRowSpan(this.gridSelected, 6);
            this.gridSelected.Size = new System.Drawing.Size(184, 371);
            this.gridSelected.TabIndex = 1;
            this.gridSelected.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRight});
            this.gridSelected.DoubleClick += new System.EventHandler(this.GridViewRight_DoubleClick);
            // 
            // gridViewRight
            // 
            this.gridViewRight.GridControl = this.gridSelected;
            this.gridViewRight.Name = "gridViewRight";
            this.gridViewRight.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewRight.OptionsBehavior.Editable = false;
            this.gridViewRight.OptionsSelection.MultiSelect = true;
            this.gridViewRight.OptionsView.ColumnAutoWidth = false;
            this.gridViewRight.OptionsView.ShowGroupPanel = false;
            this.gridViewRight.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.GridViewRight_SelectionChanged);
            this.gridViewRight.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridViewRight_FocusedRowChanged);
            // 
            // BaseMultiSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "BaseMultiSelect";
            this.Size = new System.Drawing.Size(415, 377);
            this.Load += new System.EventHandler(this.BaseMultiSelect_Load);
            this.tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRight)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel tableLayoutPanel;
        /// <summary>
        /// Left GridControl; it hosts gridViewLeft, is bound to UnSelectedDataView, and is the
        /// control that Focus moves to.
        /// </summary>
        private GridControl grid;
        private DevExpress.XtraEditors.SimpleButton buttonSelect;
        private DevExpress.XtraEditors.SimpleButton buttonAll;
        private DevExpress.XtraEditors.SimpleButton buttonNone;
        private DevExpress.XtraEditors.SimpleButton buttonBack;
        /// <summary>
        /// Right GridControl; it hosts gridViewRight and is bound to SelectedDataView.
        /// </summary>
        private GridControl gridSelected;
        private GridView gridViewLeft;
        private GridView gridViewRight;
    }
}
