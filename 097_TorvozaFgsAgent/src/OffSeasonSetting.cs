/*
 * Reads and writes off-season settings through the FGS service. Settings are keyed either by
 * customer, brand, year, category and season, or by customer and goods number. Query replies are
 * decompressed into a DataSet, and a null reply comes back as null. DataSet saves are compressed
 * first and send null when no DataSet is supplied. Both delete methods return the service's int
 * result unchanged.
 */
using System.Data;
using Torvoza.Fgs.Agent.FgsService;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	public class OffSeasonSetting
	{
		//Function 查询全部
		public static DataSet SelectAll()
		{
			byte[] returnBuf = Service.GetFgsService().OffSeasonSettingSelectAll();

			if(returnBuf == null)
				return null;
			else
				return ZIP.DecompressDS(returnBuf);
		}

		//Function 按ID查数据
		public static DataSet SelectByID(string customer_id)
		{
			byte[] returnBuf = Service.GetFgsService().OffSeasonSettingSelectByID(customer_id);

			if(returnBuf == null)
				return null;
			else
				return ZIP.DecompressDS(returnBuf);
		}

		//Function 判断是否存在
		public static bool CheckExist(string customer_id, string brand, string year, string category, string season)
		{
			// The five-part key here matches the five-argument Save and Delete; the overload below
			// checks by goods_no through the Ex operation instead.
			return Service.GetFgsService().OffSeasonSettingCheckExist(customer_id, brand, year, category, season);
		}

		//Function 判断是否存在
		public static bool CheckExist(string customer_id, string goods_no)
		{
			return Service.GetFgsService().OffSeasonSettingCheckExistEx(customer_id, goods_no);
		}

		//Function 按ID保存
		public static void Save(string customer_id, string brand, string year, string category, string season)
		{
			Service.GetFgsService().OffSeasonSettingSave(customer_id, brand, year, category, season);
		}

		//Function 按DataSet保存
		public static void Save(DataSet dsData)
		{
			byte[] bufIn = null;

			if(dsData != null)
				bufIn = ZIP.CompressDS(dsData);

			// Save(DataSet) and SaveCustomerData build the buffer the same way and differ only in
			// which service operation receives it.
			Service.GetFgsService().OffSeasonSettingSaveEx(bufIn);
		}

		//Function 按DataSet保存
		public static void SaveCustomerData(DataSet dsData)
		{
			byte[] bufIn = null;

			if(dsData != null)
				bufIn = ZIP.CompressDS(dsData);

			Service.GetFgsService().OffSeasonSettingSaveCustomerData(bufIn);
		}

		//Function 按客户删除
		public static int DeleteByCutomer(string customer_id)
		{
			// This returns the service's int as is; the method name keeps the service operation's
			// spelling.
			return Service.GetFgsService().OffSeasonSettingDeleteByCutomer(customer_id);
		}

		//Function 按ID删除
		public static int Delete(string customer_id, string brand, string year, string category, string season)
		{
			return Service.GetFgsService().OffSeasonSettingDelete(customer_id, brand, year, category, season);
		}
	}
}
