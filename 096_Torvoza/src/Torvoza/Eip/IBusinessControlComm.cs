/*
 * Declares a contract with one event carrying CommonCustomerEventArgs and one boolean-returning
 * method that takes two grid views, a size-detail table, an edit status and several identifier
 * strings.
 */
namespace Torvoza.Eip
{
	using System;
	using System.Data;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Views.Grid;
	using Torvoza.Controls;

	public interface IBusinessControlComm
	{
		event EventHandler<CommonCustomerEventArgs> OpenSizeDetailFormEvent;

		bool OpenSizeDetailForm(
			GridView gvGoodsDetail,
			GridView gvSizeDetail,
			DataTable dtSizeDetail,
			Torvoza.Controls.FormBill.EditStatus editStatus,
			string goodsDetailIDField,
			string warehouseNo,
			string billid,
			string TempStockID);

	}
}
