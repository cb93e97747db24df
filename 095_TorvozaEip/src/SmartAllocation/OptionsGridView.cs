/*
 * Grid view for an option list whose rows pick their own editors: the Selected column becomes a
 * radio button on rows flagged IsSignleSelect, and the Data column gets a masked text or check
 * editor chosen by the row's ControlType. Turning a radio on clears Selected on every row first,
 * and a radio that is on cannot be turned off by clicking it again. Editing is allowed only in
 * Selected, and in Data on rows that name a ControlType.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using System.Data;

namespace Torvoza.Eip.SmartAllocation
{
	class OptionsGridView : GridView
	{

		/// <summary>
		/// Shared radio editor; RadioGroupIndex makes these cells act as one radio set.
		/// </summary>
		RepositoryItemCheckEdit repositoryItemRadio = new RepositoryItemCheckEdit();
		RepositoryItemCheckEdit repositoryItemCheckEdit = new RepositoryItemCheckEdit();


		public OptionsGridView()
		{
			ShowingEditor += OptionsGridView_ShowingEditor;
			CustomRowCellEdit += OptionsGridView_CustomRowCellEdit;
			CellValueChanging += OptionsGridView_CellValueChanging;

			repositoryItemRadio.CheckStyle = CheckStyles.Radio;
			repositoryItemRadio.RadioGroupIndex = 101;
			repositoryItemRadio.EditValueChanging += RepositoryItemRadio_EditValueChanging;

			OptionsView.ShowIndicator = false;
			OptionsView.RowAutoHeight = true;
		}

		private void RepositoryItemRadio_EditValueChanging(object sender, ChangingEventArgs e)
		{
			// Cancels any change away from true, so clicking a checked radio does nothing.
			if (Core.ConvertService.ConvertToBool(e.OldValue))
			{
				e.Cancel = true;
			}
		}

		private void OptionsGridView_CellValueChanging(object sender, CellValueChangedEventArgs e)
		{
			if ("Selected".Equals(e.Column?.FieldName))
			{
				var repositoryItem = this.GetRowCellRepositoryItem(e.RowHandle, e.Column);
				if (repositoryItem == repositoryItemRadio)
				{
					if (Core.ConvertService.ConvertToBool(e.Value))
					{
						// Assumes the grid is bound to a DataView; every row, check-box rows
						// included, is cleared before the new true value is stored.
						var dv = (DataView)this.DataSource;
						foreach (DataRowView dr in dv)
						{
							dr["Selected"] = false;
						}
					}
				}
			}
		}

		private void OptionsGridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
		{
			if ("Selected".Equals(e.Column?.FieldName))
			{
				var isRadio = Core.ConvertService.ConvertToBool(this.GetRowCellValue(e.RowHandle, "IsSignleSelect"));
				if (isRadio)
				{
					e.RepositoryItem = repositoryItemRadio;
				}
			}
			else if ("Data".Equals(e.Column?.FieldName, System.StringComparison.OrdinalIgnoreCase))
			{
				var controlType = Core.ConvertService.ConvertToString(this.GetRowCellValue(e.RowHandle, "ControlType"));
				var controlEditRegExMask = Core.ConvertService.ConvertToString(this.GetRowCellValue(e.RowHandle, "ControlEditRegExMask"));

				switch (controlType)
				{
					case "SpinEdit":
						{
							var repositoryItemRegExEdit = new RepositoryItemTextEdit();

							// A row-supplied RegEx mask wins; otherwise the numeric mask "d"
							// limits input to whole numbers. A new editor is made for each cell
							// request, so rows do not share masks.
							if (!string.IsNullOrWhiteSpace(controlEditRegExMask))
							{
								repositoryItemRegExEdit.Mask.MaskType = MaskType.RegEx;
								repositoryItemRegExEdit.Mask.EditMask = controlEditRegExMask;

							}
							else
							{
								repositoryItemRegExEdit.Mask.MaskType = MaskType.Numeric;
								repositoryItemRegExEdit.Mask.EditMask = "d";
							}


							e.RepositoryItem = repositoryItemRegExEdit;
							break;
						}
					case "CheckEdit":
						{

							// All CheckEdit cells share one editor; other ControlType values keep
							// the column's default editor.
							e.RepositoryItem = repositoryItemCheckEdit;
							break;
						}
				}
			}
		}

		private void OptionsGridView_ShowingEditor(object sender, CancelEventArgs e)
		{
			if (this.DataSource == null)
			{
				return;
			}

			var dr = this.GetFocusedDataRow();
			if (dr == null) { return; }

			// Cancels the editor for every column except Selected, and for Data when the row's
			// ControlType is blank.
			if (this.FocusedColumn.FieldName != "Data" || string.IsNullOrWhiteSpace(Core.ConvertService.ConvertToString(dr["ControlType"])))
			{
				if (this.FocusedColumn.FieldName != "Selected")
				{
					e.Cancel = true;
				}

			}
		}
	}
}
