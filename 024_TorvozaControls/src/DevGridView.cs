/*
 * Extends the DevExpress grid view with editing defaults set in the constructor and handlers on
 * its own events. In an editable grid, read-only or non-editable columns are painted in the
 * hosting form's background colour outside the focused row or cell, and they lose their tab stop.
 * String cells are shown trimmed, and zero integer or decimal values are blanked unless
 * DisplayZeros is set. The row indicator shows 1-based row numbers and is sized to the row count.
 * A key handler wired in InitializeComponent adds a row on Down from the last row. On Delete it
 * removes the selected rows, after an optional confirmation and per-row callbacks that can stop
 * the loop.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Torvoza.Core;

namespace Torvoza.Controls
{
    public class DevGridView : GridView
    {
        /// <summary>
        /// Has only a setter; OnShowGridMenu is its sole reader. While false, the column header
        /// menu loses its column chooser and best fit items.
        /// </summary>
        private bool _ShowColumnChooser;
        private bool _AllowAddRow;
        private bool _AllowDeleteRow;
        public bool _ShowDeleteMessage;
        private bool _AllowSetEditColumnColor;
        private bool _DisplayZeros;

        /// <summary>
        /// The returned bool controls the delete loop: false stops it before the current row is
        /// removed.
        /// </summary>
        public delegate bool OnBeforeDeleteRowEventHander(int rowHandle);

        /// <summary>
        /// Raised once per selected row, from the last selected row back to the first. Returning
        /// false leaves this row and all earlier ones in place and skips the focus refresh at the
        /// end of DeleteRow.
        /// </summary>
        public event OnBeforeDeleteRowEventHander BeforeDeleteRow;

        public delegate bool OnAfterDeleteRowEventHander(int rowHandle);

        /// <summary>
        /// Raised after each removal. Returning false stops the loop, so earlier selected rows
        /// stay, and the focus refresh is skipped.
        /// </summary>
        public event OnAfterDeleteRowEventHander AfterDeleteRow;

        public bool AllowAddRow
        {
            get
            {
                return _AllowAddRow;
            }
            set
            {
                _AllowAddRow = value;
            }
        }

        public bool AllowDeleteRow
        {
            get
            {
                return _AllowDeleteRow;
            }
            set
            {
                _AllowDeleteRow = value;
            }
        }

        public bool ShowDeleteMessage
        {
            get
            {
                return _ShowDeleteMessage;
            }
            set
            {
                _ShowDeleteMessage = value;
            }
        }

        public bool ShowColumnChooser
        {
            set
            {
                _ShowColumnChooser = value;
            }
        }

        public bool AllowSetEditColumnColor
        {
            get
            {
                return _AllowSetEditColumnColor;
            }
            set
            {
                _AllowSetEditColumnColor = value;
            }
        }

        public bool DisplayZeros
        {
            get
            {
                return _DisplayZeros;
            }
            set
            {
                _DisplayZeros = value;
            }
        }

        public DevGridView()
        {
            // Runs first because it attaches the KeyDown handler that drives NewRow and DeleteRow.
            InitializeComponent();

            _ShowColumnChooser = false;
            _AllowAddRow = true;
            _AllowDeleteRow = true;
            _ShowDeleteMessage = true;

            _AllowSetEditColumnColor = true;
            _DisplayZeros = false;

            OptionsBehavior.AutoSelectAllInEditor = true;
            OptionsNavigation.EnterMoveNextColumn = true;
            OptionsView.ShowFooter = true;
            // Sorting is turned off and multi-select is off, so GetSelectedRows in DeleteRow works
            // on single-row selection.
            OptionsCustomization.AllowSort = false;
            OptionsSelection.MultiSelect = false;
            OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;

            this.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(OnCustomDrawRowIndicator);
            this.RowCountChanged += new EventHandler(OnRowCountChanged);
            this.ShowGridMenu += new GridMenuEventHandler(OnShowGridMenu);
            this.DataSourceChanged += new EventHandler(OnDataSourceChanged);
            this.ColumnFilterChanged += new EventHandler(OnColumnFilterChanged);
            this.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(OnCustomColumnDisplayText);
            this.RowCellStyle += new RowCellStyleEventHandler(OnRowCellStyle);
        }

        private void OnRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if ((this.OptionsBehavior.Editable) && (this._AllowSetEditColumnColor))
            {
                if (!e.Column.OptionsColumn.AllowEdit || e.Column.OptionsColumn.ReadOnly)
                {
                    // With InvertSelection, only the focused cell keeps its default look. Without
                    // it, the whole focused row does.
                    if (this.OptionsSelection.InvertSelection)
                    {
                        if ((!e.Column.Equals(this.FocusedColumn)) ||
                            (!e.RowHandle.Equals(this.FocusedRowHandle)))
                        {
                            e.Appearance.BackColor = GridControl.FindForm().BackColor;
                        }
                    }
                    else
                    {
                        if (!e.RowHandle.Equals(this.FocusedRowHandle))
                        {
                            e.Appearance.BackColor = GridControl.FindForm().BackColor;
                        }
                    }
                }
            }

            // Runs whether or not AllowSetEditColumnColor is set. Clearing TabStop persists on the
            // column, so making it editable later does not restore tab navigation.
            if (this.OptionsBehavior.Editable)
            {
                if ((e.Column != null) &&
                    (!e.Column.OptionsColumn.AllowEdit || e.Column.ReadOnly) &&
                    (e.Column.OptionsColumn.TabStop))
                {
                    e.Column.OptionsColumn.TabStop = false;
                }
            }
        }

        private void OnCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType.Equals(typeof(string)))
            {
                // Trimmed text is also what string-column filters match, because
                // OnDataSourceChanged switches them to DisplayText filtering.
                e.DisplayText = ConvertService.ConvertToString(e.Value).Trim();
            }
            else if ((e.Column.ColumnType.Equals(typeof(Int32))) ||
                     (e.Column.ColumnType.Equals(typeof(Decimal))))
            {
                // For example, an Int32 cell holding 0 shows as empty while 5 shows normally.
                // Other numeric types such as Double are left unchanged.
                if (!_DisplayZeros)
                {
                    if (ConvertService.ConvertToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
        }

        private void OnColumnFilterChanged(object sender, EventArgs e)
        {
            // Raises FocusedRowChanged with handle 0 for both old and new, so listeners re-read
            // the focused row after the visible rows change.
            this.RaiseFocusedRowChanged(0, 0);
        }

        private void OnDataSourceChanged(object sender, EventArgs e)
        {
            // Focus at handle 0 may not count as a change after rebinding, so the event is raised
            // by hand to let listeners load the first record.
            if (this.FocusedRowHandle == 0)
            {
                // bind the first record row!
                this.RaiseFocusedRowChanged(0, 0);
            }

            // Only columns typed as string are switched; others keep their default filter mode.
            foreach (GridColumn column in this.Columns)
            {
                if (column.ColumnType.Equals(typeof(string)))
                {
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
            }
        }

        private void OnShowGridMenu(object sender, GridMenuEventArgs e)
        {
            if ((!_ShowColumnChooser) && (e.MenuType == GridMenuType.Column))
            {
                // Items are walked from last to first, so removing one item does not skip the
                // next, and every matching item is removed.
                var items = ((DevExpress.Utils.Menu.DXSubMenuItem)((PopupMenuShowingEventArgs)e).Menu).Items;
                for (int i = items.Count - 1; i >= 0; i--)
                {
                    DevExpress.Utils.Menu.DXMenuItem item = items[i];
                    // Captions are compared as exact literal strings, so only items whose text
                    // matches these two captions are removed.
                    if ((item.Caption == "Choose Columns...") ||
                        (item.Caption == "Best Fit"))
                    {
                        items.Remove(item);
                    }
                }
            }
        }

        private void OnRowCountChanged(object sender, EventArgs e)
        {
            // The width follows the formatted count with group separators. For example, 1234 rows
            // gives "1,234", measured in the row separator font.
            String text = String.Format("{0:n0}", this.RowCount);
            using (var graphics = GridControl.CreateGraphics())
            {
                this.IndicatorWidth = graphics.MeasureString(text, this.Appearance.RowSeparator.Font).ToSize().Width;
            }
        }

        private void OnCustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // RowHandle 0 shows "1". Group rows are excluded so their indicator is left alone.
            if ((e.Info.IsRowIndicator) && ((!this.IsGroupRow(e.RowHandle))))
            { e.Info.DisplayText = Convert.ToInt32(e.RowHandle + 1).ToString(); }
        }

        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // A new row is added only when the grid is editable, AllowAddRow is set, and
                    // focus is on the last data row or on no valid row.
                    if ((this.Editable) &&
                        ((base.FocusedRowHandle == (RowCount)-1) ||
                        (base.FocusedRowHandle == GridControl.InvalidRowHandle)) &&
                        (_AllowAddRow))
                    {
                        NewRow();
                    }
                    break;
                case Keys.Delete:
                    // AllowDeleteRow is only the first gate; DeleteRow also checks editability,
                    // the focused handle and the confirmation.
                    if (_AllowDeleteRow)
                    {
                        DeleteRow();
                    }
                    break;
            }
        }

        /// <summary>
        /// Public, so callers can add a row directly; it does not check AllowAddRow.
        /// </summary>
        public void NewRow()
        {
            // Commits the open editor's value to the current row before a new row is added and
            // focus moves.
            base.PostEditor();
            this.AddNewRow();
            // Focuses the last row by handle, RowCount minus one.
            base.FocusedRowHandle = (RowCount)-1;
        }

        /// <summary>
        /// Shares its name with the base DeleteRow(int), which does the actual removal of each
        /// handle.
        /// </summary>
        private void DeleteRow()
        {
            // Negative handles, such as group rows or no valid row, leave the method at once.
            if ((!this.Editable) || (base.FocusedRowHandle < 0))
            {
                return;
            }

            if (ShowDeleteMessage)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you really want to delete?", "Confirm Delete",
                                                           MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                                                           MessageBoxDefaultButton.Button1) == DialogResult.Cancel)
                {
                    return;
                }
            }

            int oldFocusedRow = base.FocusedRowHandle;
            int[] selections = this.GetSelectedRows();
            // Walks from the highest selected handle down, so removing a row does not shift the
            // handles still waiting to be removed.
            for (int i = (selections.Length - 1); (i >= 0); i--)
            {
                int whichRow = selections[i];

                if (this.BeforeDeleteRow != null)
                {
                    if (!this.BeforeDeleteRow(whichRow))
                    {
                        return;
                    }
                }
                this.DeleteRow(whichRow);
                if (this.AfterDeleteRow != null)
                {
                    if (!this.AfterDeleteRow(whichRow))
                    {
                        return;
                    }
                }
            }
            // If the focused handle number is unchanged, the grid sees no focus change. For
            // example, after deleting handle 2 of 5, the old handle 3 becomes 2. The event is
            // raised by hand so listeners load the row now under focus.
            if (oldFocusedRow == base.FocusedRowHandle) base.RaiseFocusedRowChanged(oldFocusedRow, base.FocusedRowHandle);
            // Re-selects the focused row so selection follows focus after the deletions.
            SelectRow(base.FocusedRowHandle);
        }

		#region Component Designer generated code

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only on explicit disposal, then lets the base view
			// release its own resources.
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
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion

		#endregion
	}
}
