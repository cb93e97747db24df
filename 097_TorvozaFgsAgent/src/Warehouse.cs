/*
 * Client-side wrapper for warehouse master data and warehouse permissions on the remote warehouse
 * service. Each method obtains the service through Service.GetFgsService and forwards its
 * arguments, compressing any DataSet with ZIP.CompressDS. Byte replies are turned back into
 * DataSets with ZIP.DecompressDS. Methods declared to return DataTable hand back the first table
 * of that DataSet; GetWarehouseByUserEx first tests the reply, the DataSet and the table count and
 * returns null when any of them fails. Scalar replies such as strings, booleans, counts and dates
 * pass through unchanged.
 */
using System;
using System.Data;
using RegentZip;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// 仓库信息
	/// </summary>
	public class Warehouse
	{
		/// <summary>
		/// 取全部数据
		/// </summary>
		/// <returns></returns>
		public static DataTable SelectAll()
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();
			byte[] bs = gClass.WarehouseSelectAll();

			DataSet ds = ZIP.DecompressDS(bs);
			// Tables[0] is indexed directly, so the reply must hold at least one table;
			// GetWarehouseByUserEx below is the variant that checks first.
			return ds.Tables[0];
		}

		/// <summary>
		/// 根据权限取全部仓库
		/// </summary>
		/// <returns></returns>
		public static DataTable SelectAllByRight(string userNo, bool editRight)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();
			// No filtering is done locally; userNo and editRight go to the service unchanged.
			byte[] bs = gClass.WarehouseSelectAllByRight(userNo, editRight);

			DataSet ds = ZIP.DecompressDS(bs);
			return ds.Tables[0];
		}
		
		/// <summary>
		/// 根据ID查询
		/// </summary>
		/// <param name="warehouse_No">仓库编码</param>
		/// <returns></returns>
		public static DataSet SelectByID(string warehouse_No)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			byte[] bs = gClass.WarehouseSelectByID(warehouse_No);

			return ZIP.DecompressDS(bs);
		}

		/// <summary>
		/// 检查是否存在记录
		/// </summary>
		/// <param name="warehouse_No">仓库编码</param>
		/// <returns>如果存在则返回true,如果不存在则返回false</returns>
		public static bool ExistsByID(string warehouse_No)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			bool b = gClass.WarehouseExistsByID(warehouse_No);

			return b;
		}

		/// <summary>
		/// 删除单条记录
		/// </summary>
		/// <param name="warehouse_No">仓库编码</param>
		/// <returns>成功时返回 1， 失败时返回 0</returns>
		public static int DeleteByID(string warehouse_No, string userNo)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();
			return gClass.WarehouseDeleteByID(warehouse_No, userNo);
		}

		/// <summary>
		/// 保存,返回仓库编码, isModify = false 新增，isModify = true 修改
		/// </summary>
		/// <param name="ds"></param>
		/// <param name="isModify"></param>
		/// <param name="warehouse_No">如果是修改,就是修改前的仓库编码</param>
		/// <returns></returns>
		public static string Save(DataSet ds, 
			bool isModify,
			string warehouse_No,
			string userNo)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			// The DataSet is compressed inline inside the call; isModify and warehouse_No are
			// forwarded unchanged, and the service's string reply is returned.
			string s = gClass.WarehouseSave(ZIP.CompressDS(ds),
				isModify,
				warehouse_No,
				userNo);

			return s;
		}

		/// <summary>
		/// 查询(参数用多表的字段)数据
		/// </summary>
		/// <param name="dsFindCondition">查询条件</param>
		/// <returns>返回查询的数据</returns>
		public static DataTable Find(DataSet dsFindCondition)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			byte[] bs = gClass.WarehouseFind(ZIP.CompressDS(dsFindCondition));

			DataSet ds = ZIP.DecompressDS(bs);
			return ds.Tables[0];
		}


		/// <summary>
		/// 查询(参数用多表的字段)数据
		/// </summary>
		/// <param name="dsFindCondition">查询条件</param>
		/// <param name="columns">返回的列</param>
		/// <returns>返回查询的数据</returns>
		public static DataTable Find(DataSet dsFindCondition, string columns)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			// This overload differs from Find(DataSet) only by passing columns as a plain string
			// and by calling WarehouseFindEx.
			byte[] bs = gClass.WarehouseFindEx(ZIP.CompressDS(dsFindCondition), columns);
			DataSet ds = ZIP.DecompressDS(bs);
			return ds.Tables[0];
		}

		/// <summary>
		/// 取所在公司的ID
		/// </summary>
		/// <param name="warehouse_No"></param>
		/// <returns></returns>
		public static string GetChannelID(string warehouse_No)
		{
			// Both channel lookups, this one and GetParentChannelID, return the service's string
			// unchanged.
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			string s = gClass.WarehouseGetChannelID(warehouse_No);

			return s;
		}

		/// <summary>
		/// 获得父节点Channel_ID
		/// </summary>
		/// <param name="warehouse_No"></param>
		/// <returns></returns>
		public static string GetParentChannelID(string warehouse_No)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			string s = gClass.WarehouseGetParentChannelID(warehouse_No);

			return s;
		}
		/// <summary>
		/// 获取与对应库存表数据相同的仓库
		/// </summary>
		/// <returns></returns>
		public static DataTable SelectSameChannelDataByID(string warehouse_No,string userNo,bool editRight)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();
			// The warehouse code, userNo and editRight are forwarded together, and the first table
			// of the reply is returned without a null test.
			byte[] bs=gClass.WarehouseSelectSameChannelDataByID(warehouse_No,userNo,editRight);

			DataSet ds=ZIP.DecompressDS(bs);
			return ds.Tables[0];
		}

		/// <summary>
		/// 判断两个是否是母子公司的关系
		/// </summary>
		/// <returns></returns>
		public static bool ExistsSameCompany(string warehouse_No1,string warehouse_No2)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();
			// Both warehouse codes are forwarded in the given order, and the boolean reply is
			// returned as is.
			return gClass.WarehouseExistsSameCompany(warehouse_No1,warehouse_No2);
		}

		/// <summary>
		/// 加入有权限的所有仓库
		/// </summary>
		/// <param name="userId"></param>
		/// <returns></returns>
		public static DataTable GetWarehouseByUserEx(string userId, string warehouse_No, bool isEditRight)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			byte[] bs = gClass.GetWarehouseByUserEx(userId, warehouse_No, isEditRight);
			// Three guards run in order: null bytes, a null DataSet after decompression, and a
			// DataSet with no tables each yield null, so a table is returned only when a first
			// table exists.
			if (bs == null)
				return null;

			DataSet ds = ZIP.DecompressDS(bs);
			if (ds == null)
				return null;

			if (ds.Tables.Count > 0)
				return ds.Tables[0];
			else
				return null;
		}

		public static DataSet SearchData(DataSet dsCondition)
		{
			byte[] Condition = null;

			// dsCondition may be null, in which case WarehouseSearchData receives null bytes.
			if (dsCondition != null)
				Condition = ZIP.CompressDS(dsCondition);

			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			byte[] bs = gClass.WarehouseSearchData(Condition);

			if (bs == null)
				return null;

			return ZIP.DecompressDS(bs);
		}

		/// <summary>
		/// 获得对应仓库的最大库存时间
		/// </summary>
		/// <param name="warehouse_no"></param>
		/// <returns></returns>
		public static DateTime GetWarehouseMaxHStockDate(string warehouse_no)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();
			// The DateTime comes directly from the service with no local conversion.
			return gClass.WarehouseGetWarehouseMaxHStockDate(warehouse_no);
		}

		/// <summary>
		/// 根据仓库权限取权限列表
		/// </summary>
		/// <param name="warehouse_no"></param>
		/// <returns></returns>
		public static DataSet GetRightListByWarehouse(string warehouse_no, bool IsBrowseRight)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			// A null reply is mapped to null instead of being decompressed.
			byte[] bs = gClass.WarehouseGetRightListByWarehouse(warehouse_no, IsBrowseRight);

			if (bs == null)
				return null;

			return ZIP.DecompressDS(bs);
		}

		/// <summary>
		/// 根据仓库权限取权限列表
		/// </summary>
		/// <param name="dsWarehouse"></param>
		/// <returns></returns>
		public static DataSet GetRightListByWarehouse(DataSet dsWarehouse, bool IsBrowseRight)
		{
			// The compressed warehouse DataSet is held in weather; null input stays null and is
			// sent to WarehouseGetRightListByWarehouseEx, the DataSet counterpart of the string
			// overload above.
			byte[] weather = null;

			if (dsWarehouse != null)
				weather = ZIP.CompressDS(dsWarehouse);

			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			byte[] bs = gClass.WarehouseGetRightListByWarehouseEx(weather, IsBrowseRight);

			if (bs == null)
				return null;

			return ZIP.DecompressDS(bs);
		}

		/// <summary>
		/// 取仓库中未过账的单据
		/// </summary>
		/// <param name="warehouse_no"></param>
		/// <returns></returns>
		public static DataSet GetWarehouseBillByNoPost(string warehouse_no)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			byte[] bs = gClass.WarehouseGetWarehouseBillByNoPost(warehouse_no);

			if (bs == null)
				return null;

			return ZIP.DecompressDS(bs);
		}

		/// <summary>
		/// 仓库在途库存已结存的最大日期
		/// </summary>
		public static DateTime GetWarehouseMaxHStockForWayDate(string warehouse_no)
		{
			// Same pass-through as GetWarehouseMaxHStockDate, but it calls the in-transit variant
			// of the service method.
			return Service.GetFgsService().WarehouseGetWarehouseMaxHStockForWayDate(warehouse_no);
		}
	}
}
