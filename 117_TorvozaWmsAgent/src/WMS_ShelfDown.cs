/*
 * Client-side calls for shelf-down bills and the data around them, all forwarded to the WMS
 * service with no state kept in the class. Numbering, save, delete and post go through by ID and
 * user number. Reads and searches pack DataSets or DataTables into bytes and unpack the reply. Two
 * packing helpers are used. ZipService handles the bill reads, searches, save and usable-stock
 * calls. RegentZip.ZIP handles the advice-list, advice-data, batch quantity and detail-for-advice
 * calls, and these are the only ones here that turn a null reply into a null result.
 * GetShelfDownQuantity has one overload for a single item that returns an int and one for a
 * DataSet that returns a DataSet.
 */
using System.Data;
using Torvoza.General.Agent;
using Torvoza.Core;

namespace Torvoza.Wms.Agent
{
	public class WMS_ShelfDown
	{
		/// <summary>
		/// 获取下架单号
		/// </summary>
		/// <returns>新的下架单号</returns>
		public static string GetNewBillNo()
		{
			// Asks for a number with the prefix "D", the table WMS_ShelfDown and the key column
			// ShelfDownID. WMS_ShelfDownAssign passes the same prefix with its own table and
			// column.
			return  Service.GetWmsService().GetNewBillNo("D","WMS_ShelfDown","ShelfDownID","");
		}
        /// <summary>
        /// 根据ID值取得一笔下架信息及其明细
        /// </summary>
        /// <param name="shelfDownID">下架单主表的主键</param>
        /// <returns>包含主从表结构的dataset</returns>
        public static DataSet SelectByID(string shelfDownID)
        {
            // The reply is unpacked with ZipService into the whole DataSet, header and details
            // together, unlike Find, which keeps only a first table.
            byte[] bResult = Service.GetWmsService().WMS_ShelfDownSelectByID(shelfDownID);
            return ZipService.Decompress2DataSet(bResult);
        }
      /// <summary>
      /// 根据ID删除一笔下架信息及其明细
      /// </summary>
      /// <param name="shelfDownID">下架单ID值</param>
      /// <param name="userNo">当前登录员工编号</param>
      /// <returns>操作成功标志</returns>
      public static int DeleteByID(string shelfDownID,string userNo)
      {
        return Service.GetWmsService().WMS_ShelfDownDeleteByID(shelfDownID,userNo);
      }
      /// <summary>
      /// 保存一笔下架信息及其明细
      /// </summary>
      /// <param name="ds">主从表结构的dataset</param>
      /// <param name="isModify">是否是修改模式？</param>
      /// <param name="shelfDownID">ID值，修改时使用</param>
      /// <param name="userNo">当前登录员工编号</param>
      /// <returns>操作成功标志</returns>
      public static string Save(DataSet ds, bool isModify, string shelfDownID, string userNo)
      {
          // The DataSet is packed inline. isModify and shelfDownID are forwarded untouched, and
          // the string the service returns is the result.
          return Service.GetWmsService().WMS_ShelfDownSave(ZipService.CompressFromDataSet(ds), isModify, shelfDownID, userNo);
      }
      /// <summary>
      /// 查询符合条件的下架信息,返回一个表）
      /// </summary>
      /// <param name="dtCondition">条件</param>
      /// <returns>加载单数据</returns>
      public static DataTable Find(DataTable dtCondition)
      {
         DataSet ds = null;
         if (dtCondition != null)
         {
            // As in the other Find methods, a table already owned by a DataSet sends that whole
            // set, including any other tables in it.
            ds = dtCondition.DataSet;
            if (ds == null)
            {
               // A copy goes into the new DataSet, so the caller's table can still be added to
               // another set afterwards.
               ds = new DataSet();
               ds.Tables.Add(dtCondition.Copy());
            }
         }
         // A null condition leaves ds null, and that null is packed and sent as is. Only the
         // reply's first table comes back.
         byte[] bResult = Service.GetWmsService().WMS_ShelfDownFind(ZipService.CompressFromDataSet(ds));
         return ZipService.Decompress2DataSet(bResult).Tables[0];
      }
      /// <summary>
      /// 按照传入的DataSet查询数据
      /// </summary>
      /// <param name="dsCondition">条件数据集</param>
      /// <param name="pageIndex">当前被选择的页</param>
      /// <param name="pageSize">页的大小</param>
      /// <returns>被查询到的数据集</returns>
      public static DataSet FindByPageIndex(DataSet dsCondition, int pageIndex, int pageSize)
      {
         byte[] bCondition = ZipService.CompressFromDataSet(dsCondition);
         // Pass the same condition set to FindCount to size the pager, e.g. a count of 41 at
         // pageSize 20 needs 3 pages.
         byte[] bFoundData = Service.GetWmsService().WMS_ShelfDownFindByPageIndex(bCondition, pageIndex, pageSize);
         return ZipService.Decompress2DataSet(bFoundData);
      }
      /// <summary>
      /// 按照传入的DataSet查询数据
      /// </summary>
      /// <param name="dsCondition">条件数据集</param>
      /// <returns>查询到的条数</returns>
      public static int FindCount(DataSet dsCondition)
      {
         byte[] bCondition = ZipService.CompressFromDataSet(dsCondition);
         return Service.GetWmsService().WMS_ShelfDownFindCount(bCondition);
      }
      /// <summary>
      /// 根据下架单ID值进行数据更新
      /// </summary>
      /// <param name="shelfDownID">下架单ID值</param>
      /// <param name="userNo">当前登录员工编号</param>
      /// <returns>操作成功标志</returns>
      public static int Post(string shelfDownID, string userNo)
      {
          // Posts by ID and user number and returns the service's int code unchanged.
          return Service.GetWmsService().WMS_ShelfDownPost(shelfDownID, userNo);
      }
      /// <summary>
      /// 取得仓别，商品信息，货位的可用库存
      /// </summary>
      /// <param name="warehouse_No">仓别</param>
      /// <param name="dtWarehouse">没用到的字段</param>
      /// <param name="shelfID">货位id</param>
      /// <param name="dtShelf">没用到的字段</param>
      /// <param name="goods_No">商品编号</param>
      /// <param name="dtGoods">没用到的字段</param>
      /// <param name="shelfDownID">下架单ID</param>
      /// <param name="shelfDownAdviceID">下架依据ID</param>
      /// <returns>查询到的数据</returns>
      public static DataTable GetShelfUsableStock(string warehouse_No, DataTable dtWarehouse, string shelfID, DataTable dtShelf, string goods_No, DataTable dtGoods, string shelfDownID, string shelfDownAdviceID)
      {
          // Each of the three tables is packed on its own. A null table leaves its byte array
          // null, an owned table sends its whole DataSet, and a loose one is copied into a fresh
          // set.
          byte[] bWarehouse = null;
          if (dtWarehouse != null)
          {
             DataSet ds = dtWarehouse.DataSet;
             if (ds == null)
             {
                ds = new DataSet();
                ds.Tables.Add(dtWarehouse.Copy());
             }
             bWarehouse = ZipService.CompressFromDataSet(ds);
          }
          byte[] bShelf = null;
          if (dtShelf != null)
          {
             DataSet ds = dtShelf.DataSet;
             if (ds == null)
             {
                ds = new DataSet();
                ds.Tables.Add(dtShelf.Copy());
             }
             bShelf = ZipService.CompressFromDataSet(ds);
          }
          byte[] bGoods = null;
          if (dtGoods != null)
          {
             DataSet ds = dtGoods.DataSet;
             if (ds == null)
             {
                ds = new DataSet();
                ds.Tables.Add(dtGoods.Copy());
             }
             bGoods = ZipService.CompressFromDataSet(ds);
          }
          // The plain IDs go alongside the three packed tables. Unlike
          // WMS_ShelfStock.GetShelfUsableStock, shelfDownID and shelfDownAdviceID are sent too,
          // and a different service method is called.
          byte[] bResult = Service.GetWmsService().WMS_ShelfDownGetShelfUsableStock(warehouse_No, bWarehouse, shelfID, bShelf, goods_No, bGoods,shelfDownID,shelfDownAdviceID);
          // Only the first table of the reply is returned.
          return ZipService.Decompress2DataSet(bResult).Tables[0];
      }

        //查询货位上的下架建议书
      public static DataSet SelectShelfDownAdviceList(string shelfID)
      {
          byte[] buf=Service.GetWmsService().WMS_ShelfDownSelectShelfDownAdviceList( shelfID);
          // A null reply becomes null instead of an empty DataSet.
          if(buf==null)return null;
          return RegentZip.ZIP.DecompressDS(buf);
      }
		//查询下架建议书数据
      public static DataSet SelectShelfDownAdviceData(string shelfID ,string shelfDownAdviceID )
      {
          // Takes both the shelf ID and the advice ID. Null handling matches
          // SelectShelfDownAdviceList.
          byte[] buf=Service.GetWmsService().WMS_ShelfDownSelectShelfDownAdviceData( shelfID ,shelfDownAdviceID );
          if(buf==null)return null;
          return RegentZip.ZIP.DecompressDS(buf);
      }

		/// <summary>
		/// 单行timLog查看已下架的数量
		/// </summary>
		/// <param name="shelfDownAdviceId">下架建议书ID</param>
		/// <param name="goods_No">商品编号</param>
		/// <param name="colorId">颜色ID</param>
		/// <param name="goodsLong">长度</param>
		/// <param name="size">尺码</param>
		/// <param name="shelfDownId">下架单ID</param>
		public static int GetShelfDownQuantity(string shelfDownAdviceId,string goods_No,string colorId,string goodsLong,string size,string shelfDownId)
		{
			// The advice ID, the goods number, colorId, goodsLong, size and the bill ID all travel
			// as strings, and the int reply is returned as is. The service method called ends in
			// Single, unlike the one used by the DataSet overload.
			return Service.GetWmsService().WMS_ShelfDownGetShelfDownQuantitySingle( shelfDownAdviceId, goods_No, colorId, goodsLong, size, shelfDownId);
		}
		
		/// <summary>
		/// 数据集timlog查看已下架的数量
		/// </summary>
		/// <param name="dsData">包含条码数据的数据集</param>
		/// <param name="shelfDownId">下架单Id</param>
		public static DataSet GetShelfDownQuantity(DataSet dsData,string shelfDownId)
		{
			byte[] bv=null;
			// Batch form of the quantity lookup. A null dsData goes out as null bytes, otherwise
			// the set is packed with RegentZip.
			if(dsData!= null)bv=RegentZip.ZIP.CompressDS(dsData);
			byte[] buf=Service.GetWmsService().WMS_ShelfDownGetShelfDownQuantity( bv, shelfDownId);
			// A null reply yields null. Otherwise the unpacked DataSet is returned.
			if(buf==null)return null;
			return RegentZip.ZIP.DecompressDS(buf);
		}
		// 根据下架通知书明细数据查找下架单
		public static DataSet GetShelfDownDetailForAdvice(string shelfDownAdviceID,string shelfDownID)
		{
			// Both IDs are passed as strings, and a null reply is returned as null.
			byte[] buf=Service.GetWmsService().WMS_ShelfDownGetShelfDownDetailForAdvice(shelfDownAdviceID, shelfDownID);
			if(buf==null)return null;
			return RegentZip.ZIP.DecompressDS(buf);
		}
	}//end class
}//end namespace
