/*
 * Forwards customer-by-customer distribution calls to the Fgs service. Most methods hand
 * DataTables and DataSets to the proxy as objects and return its DataTable unchanged.
 * GetSortingRulesDetail and GetGoodsInformation compress their inputs with ZIP first, and
 * GetGoodsInformation also decompresses its reply.
 */
using System;
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	public class SortToDistributeByCust
	{
		/// <summary>
		/// The three GetDataFrame overloads map to service methods with no suffix, 2 and 3; each
		/// adds one argument, first priceType and then dsCondition.
		/// </summary>
		public static DataTable GetDataFrame(DataTable dtCust,DataTable dtGoods)
		{
			return Service.GetFgsService().SortToDistributeByCustGetDataFrame(dtCust,dtGoods);
		}

        public static DataTable GetDataFrame(DataTable dtCust, DataTable dtGoods, string priceType)
        {
            return Service.GetFgsService().SortToDistributeByCustGetDataFrame2(dtCust, dtGoods, priceType);
        }

        public static DataTable GetDataFrame(DataTable dtCust, DataTable dtGoods, string priceType, DataSet dsCondition)
        {
            return Service.GetFgsService().SortToDistributeByCustGetDataFrame3(dtCust, dtGoods, priceType, dsCondition);
        }

		public static DataTable GetOrdersNotFinishData(DataTable dtCust,DataTable dtGoods)
		{
			return Service.GetFgsService().SortToDistributeByCustGetOrdersNotFinishDataByCustomer(dtCust,dtGoods);
		}

		public static DataTable SaveToSorting(DataSet dsBillData, string userNo)
		{
			return Service.GetFgsService().SortToDistributeByCustSaveToSorting(dsBillData, userNo);
		}

		public static DataTable SaveToOrders(DataSet dsBillData, string userNo)
		{
			return Service.GetFgsService().SortToDistributeByCustSaveToOrders(dsBillData, userNo);
		}

		public static DataTable GetSortingRulesDetail(DataTable dtCust,DataTable dtGoods)
		{
			DataSet dsCust = null;
			// A DataTable can belong to only one DataSet, so a copy of a standalone table is
			// wrapped in a new set. One that already has a set is sent with its whole set, sibling
			// tables included.
			if (dtCust.DataSet==null)
			{
				dsCust= new DataSet();
				dsCust.Tables.Add(dtCust.Copy());
			}
			else
			{
				dsCust = dtCust.DataSet;
			}
			
			DataSet dsGoods = null;
			if (dtGoods.DataSet==null)
			{
				dsGoods= new DataSet();
				dsGoods.Tables.Add(dtGoods.Copy());
			}
			else
			{
				dsGoods = dtGoods.DataSet;
			}

			// Both sets are compressed separately. A null dtCust or dtGoods throws at its DataSet
			// check, before any service call.
			return Service.GetFgsService().SortToDistributeGetSortingRulesDetail(ZIP.CompressDS(dsCust),ZIP.CompressDS(dsGoods));
		}

		public static DataSet GetGoodsInformation(string userNo, string warehouseNo, DataSet dsGoods, DataSet dsCust, DateTime deSalesBegin, DateTime deSalesEnd)
		{
			byte[] inGoods = null;
			// Null goods or customer sets are sent as null frames, and a null reply returns null.
			// The sales date range is forwarded unchanged.
			if (dsGoods != null)inGoods = ZIP.CompressDS(dsGoods);

			byte[] inCust = null;
			if (dsCust != null)inCust = ZIP.CompressDS(dsCust);

			byte[] outData = Service.GetFgsService().SortToDistributeGetGoodsInformation(userNo, warehouseNo, inGoods, inCust, deSalesBegin, deSalesEnd);

			if (outData == null)return null;

			return ZIP.DecompressDS(outData);
		}

	}
}
