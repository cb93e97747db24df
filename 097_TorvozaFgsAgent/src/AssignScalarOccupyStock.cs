/*
 * Static wrappers that forward stock occupation records to the service, each keyed by a
 * registerKey. The save methods send a warehouse, a bill id and a scheme id together with one of
 * two payloads. The first is a single cell, identified by goods, color, Long and either a size or
 * a field name, with an int quantity. The second is a DataSet laid out vertically or horizontally,
 * which is compressed first unless null. The Delete overloads work by registerKey alone or
 * narrowed to one goods_no. No call returns a value.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;
using System.Xml.Serialization;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	public class AssignScalarOccupyStock
	{
		public AssignScalarOccupyStock()
		{
		}

		/// <summary>
		/// Quantity is passed as given with no range check here, so zero or negative values reach
		/// the service unchanged.
		/// </summary>
		public static void SaveSortingOccupyBySize(
			string registerKey,
			string warehouse_no,
			string billID,
			string AssignScalarID,
			string goods_no,
			string colorid,
			string Long,
			string size,
			int Quantity)
		{
			Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarOccupyStockSaveSortingOccupyBySize(
					registerKey,
					warehouse_no,
					billID,
					AssignScalarID,
					goods_no,
					colorid,
					Long,
					size,
					Quantity);
		}

		/// <summary>
		/// Same shape as SaveSortingOccupyBySize, but sends a fieldName in place of a size value.
		/// </summary>
		public static void SaveSortingOccupyByFieldName(
			string registerKey,
			string warehouse_no,
			string billID,
			string AssignScalarID,
			string goods_no,
			string colorid,
			string Long,
			string fieldName,
			int Quantity)
		{
			Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarOccupyStockSaveSortingOccupyByFieldName(
					registerKey,
					warehouse_no,
					billID,
					AssignScalarID,
					goods_no,
					colorid,
					Long,
					fieldName,
					Quantity);
		}

		/// <summary>
		/// The overloads that take goods_no call the Ex operations; those without it send only the
		/// compressed dsData.
		/// </summary>
		public static void SaveSortingOccupyByVertical(string registerKey,
			string warehouse_no,
			string billID,
			string AssignScalarID,
			DataSet dsData)
		{
			byte[] zippedDataData=null;
			if(dsData!=null)
				zippedDataData=ZIP.CompressDS(dsData);

			Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarOccupyStockSaveSortingOccupyByVertical(
				registerKey,
				warehouse_no,
				billID,
				AssignScalarID,
				zippedDataData);
		}

		public static void SaveSortingOccupyByVertical(string registerKey,
			string warehouse_no,
			string billID,
			string AssignScalarID,
			string goods_no,
			DataSet dsData)
		{
			byte[] zippedDataData=null;
			if(dsData!=null)
				zippedDataData=ZIP.CompressDS(dsData);

			Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarOccupyStockSaveSortingOccupyByVerticalEx(
				registerKey,
				warehouse_no,
				billID,
				AssignScalarID,
				goods_no,
				zippedDataData);
		}

		public static void SaveSortingOccupyByHorizontal(string registerKey,
			string warehouse_no,
			string billID,
			string AssignScalarID,
			DataSet dsData)
		{
			byte[] zippedDataData=null;
			if(dsData!=null)
				zippedDataData=ZIP.CompressDS(dsData);

			Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarOccupyStockSaveSortingOccupyByHorizontal(
				registerKey,
				warehouse_no,
				billID,
				AssignScalarID,
				zippedDataData);
		}

		public static void SaveSortingOccupyByHorizontal(string registerKey,
			string warehouse_no,
			string billID,
			string AssignScalarID,
			string goods_no,
			DataSet dsData)
		{
			byte[] zippedDataData=null;
			if(dsData!=null)
				zippedDataData=ZIP.CompressDS(dsData);

			Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarOccupyStockSaveSortingOccupyByHorizontalEx(
				registerKey,
				warehouse_no,
				billID,
				AssignScalarID,
				goods_no,
				zippedDataData);
		}

		/// <summary>
		/// Deletes by registerKey alone; the two-argument overload below limits the call to one
		/// goods_no through the Ex operation.
		/// </summary>
		public static void Delete(string registerKey)
		{
			Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarOccupyStockDelete(registerKey);
		}

		public static void Delete(string registerKey,string goods_no)
		{
			Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarOccupyStockDeleteEx(registerKey,goods_no);
		}
	}
}
