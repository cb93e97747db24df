/*
 * Supports turning customer orders into an allocation application through a sequence of FGS
 * service calls. Orders are selected for goods, a customer and a date range; allocation quantities
 * are calculated from order and goods DataSets for a delivery date and warehouse; and the result
 * is submitted to produce a string from the service. Each DataSet argument is compressed on its
 * own, and a null argument becomes a null buffer. Query replies are decompressed, or returned as
 * null when the service sends null.
 */
using System;
using System.Data;
using Torvoza.Fgs.Agent.FgsService;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	public class OrderToApply
	{
		//Function 查询订单
		public static DataSet SelectOrders(DataSet dsGoods, string customer_id, DateTime beginDate, DateTime endDate)
		{
			byte[] bufGoods = null;

			if(dsGoods != null)
				bufGoods = ZIP.CompressDS(dsGoods);

			// The dates are sent unchanged; beginDate and endDate are not compared or adjusted
			// here.
			byte[] returnBuf = Service.GetFgsService().OrderToApplySelectOrders(bufGoods, customer_id, beginDate, endDate);

			if(returnBuf == null)
				return null;

			return ZIP.DecompressDS(returnBuf);
		}


		//Function 计算分配数量
		public static DataSet Calculate(DataSet dsOrders, DataSet dsGoods, DateTime delivery_date, string warehouse_no)
		{
			// Goods are compressed before orders, but the service receives orders first. The two
			// buffers are built independently, so either one can be null.
			byte[] bufGoods = null;

			if(dsGoods != null)
				bufGoods = ZIP.CompressDS(dsGoods);

			byte[] bufOrders = null;

			if(dsOrders != null)
				bufOrders = ZIP.CompressDS(dsOrders);


			byte[] returnBuf = Service.GetFgsService().OrderToApplyCalculate(bufOrders, bufGoods, delivery_date, warehouse_no);

			if(returnBuf == null)
				return null;

			return ZIP.DecompressDS(returnBuf);
		}

		//Function 生成配货申请
		public static string BuildApply(DataSet dsData, DataSet dsOrders, DateTime applyDate, DateTime delivery_date, string mode, string manual_id, string warehouse_no, string remark, string userNo)
		{
			byte[] buf = null;
			byte[] bufOrders = null;

			if(dsData != null)
				buf = ZIP.CompressDS(dsData);

			if(dsOrders != null)
				bufOrders = ZIP.CompressDS(dsOrders);

			// The string result is returned straight from the service; nothing is decompressed.
			return Service.GetFgsService().OrderToApplyBuildApply(buf, bufOrders, applyDate, delivery_date, mode, manual_id, warehouse_no, remark, userNo);
		}

		//Function 检查订单和仓库是否同一公司内
		public static bool CheckOrderAndWarehouseSameCompany(DataSet dsOrders, string warehouse_no)
		{
			byte[] bufOrders = null;

			if(dsOrders != null)
				bufOrders = ZIP.CompressDS(dsOrders);

			// The orders buffer is null when dsOrders is null, and the bool comes directly from
			// the service.
			return Service.GetFgsService().OrderToApplyCheckOrderAndWarehouseSameCompany(bufOrders, warehouse_no);
		}
	}
}
