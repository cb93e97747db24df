/*
 * Edits a "type 8" promotion, shown as a grid of quantity-condition and price rows plus a
 * suit-type choice, on top of the shared promotion form. LoadForm builds the customer,
 * goods-condition, goods-content and VIP pages. ShowDetailData binds the grid to the
 * SPromoExSpType8 table of the inherited _DsMain and reads the SuitType option into the combo, and
 * SetBillData writes the combo index back. While rows are edited, duplicate condition quantities
 * are rejected, and CheckBeforeSave blocks saving unless every remaining row has a nonzero
 * quantity and price.
 */
using static Torvoza.Controls.FormBill;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using Torvoza.Core;
using Torvoza.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Eip
{
	public partial class PromoType8Form : PromoMainForm, IPromoImplementor
	{
		/// <summary>
		/// LoadForm uses this id to look up SpromoType, so any change through SPromoTypeID must
		/// come before LoadForm.
		/// </summary>
		private int _SPromoTypeID = 8;
		public PromoType8Form()
		{
			InitializeComponent();
			_PromoAbstraction = new PromoRefinedAbstraction(this);
		}

		private void PromoType8Form_Load(object sender, EventArgs e)
		{
			this.Shown += PromoType8Form_Shown;
			dgPromo.DataSourceChanged += dgPromo_DataSourceChanged;
			gvPromo.InitNewRow += gvPromo_InitNewRow;
			gvPromo.ValidatingEditor += gvPromo_ValidatingEditor;

			// Leaves 40 pixels at the top of the tab for the suit-type label and combo, which the
			// designer places above the grid.
			dgPromo.Height = tpDetail.Height - 40;
			dgPromo.Width = tpDetail.Width;
		}

		void PromoType8Form_Shown(object sender, EventArgs e)
		{
		}

		private void dgPromo_DataSourceChanged(object sender, EventArgs e)
		{
			// These columns come from the bound SPromoExSpType8 table, so they are only set up
			// once a source is bound.
			if (dgPromo.DataSource != null)
			{
				gvPromo.Columns["SPromoID"].Visible = false;
				gvPromo.Columns["Surcharge"].Visible = false;
				gvPromo.Columns["ConditionQuantity"].Caption = "数量(条件)";
				gvPromo.Columns["Price"].Caption = "价格";

				GenericCommon.GridViewBestFitColumns(gvPromo);
			}
			//allow sort is false
			gvPromo.OptionsCustomization.AllowSort = false;
		}

		#region Private Method

		private bool CheckPromoMathod()
		{
			DataTable dt = (DataTable)dgPromo.DataSource;
			// Select() with no filter skips deleted rows, so a table that holds only deleted rows
			// also fails here.
			if (!GenericCommon.IsHasRow(dt) || dt.Select().Length == 0)
			{
				return false;
			}

			decimal conditionQuantity = 0;
			decimal price = 0;

			foreach (DataRow dr in dt.Rows)
			{
				// Reading fields of a deleted row throws DeletedRowInaccessibleException, so such
				// rows are skipped.
				if (dr.RowState == DataRowState.Deleted)
				{
					continue;
				}

				//取得对应值，缺一不可
				conditionQuantity = ConvertService.ConvertToDecimal(dr["ConditionQuantity"]);
				price = ConvertService.ConvertToDecimal(dr["Price"]);

				// For example, a row with quantity 3 and price 0 fails the check and blocks the
				// save.
				if (conditionQuantity == 0 || price == 0)
				{
					return false;
				}
			}

			return true;
		}

		private void SetControlStatus(bool edit)
		{
			Control[] saveControls = { dgPromo };
			// dgPromo is passed to the helper separately, and its editability is then set through
			// the view on the next line.
			GenericCommon.SetControlStatus(tpDetail.Controls, edit, saveControls);

			gvPromo.OptionsBehavior.Editable = edit;

			//Set Condition Page and Content Page Status
			_PromoCustomerCondition.SetControlStatus(edit);
			_PromoGoodsCondition.SetControlStatus(edit);
			_PromoGoodsContent.SetControlStatus(edit);
			_PromoVIPCondition.SetControlStatus(edit);

		}

		/// <summary>
		/// 初始化新行
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gvPromo_InitNewRow(object sender, InitNewRowEventArgs e)
		{
			// New rows start at zero, so a row left unfilled fails CheckPromoMathod at save.
			gvPromo.SetRowCellValue(e.RowHandle, "ConditionQuantity", 0);
			gvPromo.SetRowCellValue(e.RowHandle, "Surcharge", 0);
			gvPromo.SetRowCellValue(e.RowHandle, "Price", 0);

		}

		/// <summary>
		/// 检查数量(条件)是否重复
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gvPromo_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
		{
			// Keeps an error already raised by earlier validation.
			if (!e.Valid)
			{
				return;
			}
			string value = Convert.ToString(e.Value);
			// The edited cell's value, whatever its column, is checked by the helper against the
			// ConditionQuantity column of the grid.
			bool existsSameRecord = GenericCommon.GridViewIsExistsSameRecord(gvPromo, new string[] { "ConditionQuantity" }, value);
			if (existsSameRecord)
			{
				e.Valid = false;
				e.ErrorText = "数量(条件)不能重复,请检查！";
			}
		}
		#endregion

		public int SPromoTypeID
		{
			get
			{
				return _SPromoTypeID;
			}
			set
			{
				_SPromoTypeID = value;
			}
		}

		private string _ModuleID = "SpromoSaleAfterBuyForGoods";
		public string ModuleID
		{
			get
			{
				return _ModuleID;
			}
			set
			{
				_ModuleID = value;
			}
		}

		#region IPromoImplementor 成员
		public void SetBillData(DataSet ds)
		{
			// Takes its data from _DsMain, not from ds, and stores the selected index rather than
			// the item text.
			Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "SuitType", cboxSuitType.SelectedIndex);
		}

		public void SetControlStatus(Torvoza.Controls.FormBill.EditStatus currentEditStatus)
		{
			// Add and Edit both enable editing, and any other status leaves the controls as they
			// are.
			switch (currentEditStatus)
			{
				case Torvoza.Controls.FormBill.EditStatus.Browse:
					SetControlStatus(false);
					break;
				case Torvoza.Controls.FormBill.EditStatus.Add:
					SetControlStatus(true);
					break;
				case Torvoza.Controls.FormBill.EditStatus.Edit:
					SetControlStatus(true);
					break;
			}
		}

		/// <summary>
		/// 加载界面控件
		/// </summary>
		public void LoadForm()
		{
			_PromoCustomerCondition = Utility.LoadCustomerPage(this, 0);
			_PromoGoodsCondition = Utility.LoadGoodsConditionPage(this, 1);
			_PromoGoodsContent = Utility.LoadGoodsContentPage(this, 2);
			_PromoVIPCondition = Utility.LoadVipPage(this, 4);
			SpromoType = Regent.Common.Utility.GetSPromoExTypeByID(SPromoTypeID.ToString());
		}

		public void Reset()
		{
			cboxSuitType.SelectedIndex = 0;
		}

		public void PostEditor()
		{
			// Commits a pending cell edit to the bound table so that checks see it.
			gvPromo.PostEditor();
		}

		public bool CheckBeforeSave()
		{
			// Check 优免规则方式也不能设置为0或者空
			if (!this.CheckPromoMathod())
			{
				Regent.Common.Utility.ShowMessage("请设置数量条件价格", "数据检查");
				// Switches to the grid's tab so the user can see the rows that need fixing.
				tcDetail.SelectedTabPage = tpDetail;
				return false;
			}

			return true;
		}

		public void ShowDetailData(DataSet ds)
		{
			// Binding raises dgPromo_DataSourceChanged, which hides and captions the columns.
			dgPromo.DataSource = _DsMain.Tables["SPromoExSpType8"];
			// The stored SuitType is used directly as an index into the four designer items.
			cboxSuitType.SelectedIndex = ConvertService.ConvertToInt(Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "SuitType"));

		}

		public void SetCustomRowCellEditType(CustomRowCellEditEventArgs e, GridView gvOptions)
		{
		}

		public void SetBillOptionData()
		{

		}

		#endregion

	}
}
