/*
 * Client-side wrapper for stocktake bills. Every method reaches the WMS service through
 * Service.GetWmsService(), either directly or through Find, and the class keeps no state between
 * calls. DataSets and loose DataTables are packed into byte arrays before they go out, and byte
 * replies are unpacked back into DataSets. Most methods use ZipService for this. The bill-list,
 * guide-save and print-data methods use RegentZip.ZIP instead and turn a null reply into a null
 * result. The two Exists overloads build a condition table in code and run it through Find, so
 * their result depends on how Find packs a loose table.
 */
using System;
using System.Data;
using Torvoza.General.Agent;
using Torvoza.Core;

namespace Torvoza.Wms.Agent
{
	public class WMS_PdStock
	{
		/// <summary>
		/// 获取新的盘点单号
		/// </summary>
		/// <returns>新的盘点单号</returns>
		public static string GetNewBillNo()
		{
			// Asks for the next number with the prefix "P", the table WMS_PdStock and its key
			// column PdStockID. The number itself comes from the service call, not from this
			// class.
			return  Service.GetWmsService().GetNewBillNo("P","WMS_PdStock","PdStockID","");
		}//function
      /// <summary>
      /// 根据ID值获取一笔盘点信息（对应数据库中的一行）及其明细数据
      /// </summary>
      /// <param name="pdStockID">盘点主表的流水号</param>
      /// <returns>包含一笔盘点主表及其明细的对象</returns>
      public static DataSet SelectByID(string pdStockID)
      {
         // The service returns packed bytes, which ZipService turns back into one DataSet holding
         // the header and its detail rows.
         byte[] bResult = Service.GetWmsService().WMS_PdStockSelectByID(pdStockID);
         return ZipService.Decompress2DataSet(bResult);
      }
      /// <summary>
      /// 查询符合条件的盘点信息,返回一个表）
      /// </summary>
      /// <param name="dtCondition">条件</param>
      /// <returns>加载单数据</returns>
      public static DataTable Find(DataTable dtCondition)
      {
         DataSet ds = null;
         if (dtCondition != null)
         {
            // When the table already belongs to a DataSet, that whole set is sent, including any
            // other tables it holds, not just the condition table.
            ds = dtCondition.DataSet;
            if (ds == null)
            {
               // A loose table is sent as a copy in a new DataSet, so the caller's table stays
               // free.
               ds = new DataSet();
               ds.Tables.Add(dtCondition.Copy());
            }
         }
         // If dtCondition is null, ds stays null and that null is what gets passed to
         // CompressFromDataSet.
         byte[] bResult = Service.GetWmsService().WMS_PdStockFind(ZipService.CompressFromDataSet(ds));
         // Only the first table of the reply is returned, and any further tables in it are
         // dropped.
         return ZipService.Decompress2DataSet(bResult).Tables[0];
      }
      /// <summary>
      /// 按照传入的DataSet查询数据
      /// </summary>
      /// <param name="dsCondition">条件数据集</param>
      /// <param name="pageIndex">当前被选择的页，下标为0</param>
      /// <param name="pageSize">页的大小</param>
      /// <returns>被查询到的数据集</returns>
      public static DataSet FindByPageIndex(DataSet dsCondition, int pageIndex, int pageSize)
      {
         // pageIndex counts from 0, so pageIndex 2 with pageSize 20 asks for the third page.
         // FindCount on the same condition set gives the total for sizing a pager, e.g. 95 rows at
         // size 20 need 5 pages.
         byte[] bCondition = ZipService.CompressFromDataSet(dsCondition);
         byte[] bFoundData = Service.GetWmsService().WMS_PdStockFindByPageIndex(bCondition, pageIndex, pageSize);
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
         return Service.GetWmsService().WMS_PdStockFindCount(bCondition);
      }
      /// <summary>
      /// 保存一笔盘点信息及其明细
      /// </summary>
      /// <param name="ds">主表与从表结构的对象</param>
      /// <param name="isModify">是否是修改</param>
      /// <param name="pdStockID">ID值，修改时使用</param>
      /// <param name="userNo">当前登录员工编号</param>
      /// <returns>返回保存成功的盘点主表ID</returns>
      public static string Save(DataSet ds, bool isModify, string pdStockID, string userNo)
      {
        // The header-and-detail DataSet is packed as one piece, so both travel in a single service
        // call. isModify and pdStockID are forwarded as given, and the ID string the service
        // returns is passed back.
        byte[] dsVar = ZipService.CompressFromDataSet(ds);
        return Service.GetWmsService().WMS_PdStockSave(dsVar, isModify, pdStockID, userNo);
      }
      /// <summary>
      /// 根据ID值删除一笔盘点信息及其明细
      /// </summary>
      /// <param name="pdStockID">ID值</param>
      /// <param name="userNo">当前登录员工编号</param>
      /// <returns>操作结果描述</returns>
      public static int DeleteByID(string pdStockID, string userNo)
      {
        return Service.GetWmsService().WMS_PdStockDeleteByID(pdStockID, userNo);
      }
      /// <summary>
      /// 根据盘点单ID更新盘点信息及其明细
      /// </summary>
      /// <param name="pdStockID">盘点单ID</param>
      /// <param name="userNo">当前登录员工编号</param>
      /// <returns>操作结果描述</returns>
      public static int Post(string pdStockID, string userNo)
      {
          return Service.GetWmsService().WMS_PdStockPost(pdStockID, userNo);
      }
      /// <summary>
      /// 根据盘点单ID更新盘点信息明细
      /// </summary>
      /// <param name="pdStockID">盘点单ID</param>
      /// <param name="userNo">当前登录员工编号</param>
      /// <returns>操作结果描述</returns>
      public static int PostDetail(string pdStockID, string userNo)
      {
          // Goes through the same WMS_PdStockPost service call as Post, so for a given ID and user
          // both methods send identical requests.
          return Service.GetWmsService().WMS_PdStockPost(pdStockID, userNo);
      }
      /// <summary>
      /// 判断当前货位在当前日期是否已经盘点
      /// </summary>
      /// <param name="shelfID">货位ID</param>
      /// <param name="date">日期</param>
      /// <param name="pdTimes">盘点次数</param>
      public static bool Exists(string shelfID, DateTime date, string pdTimes)
      {
          // Builds a loose three-column condition table. Each row gives a field name in ID, the
          // value to match in Data, and a CompareType code, which is 1 in every row here.
          DataTable dtCondition = new DataTable();
          dtCondition.Columns.Add("ID");
          dtCondition.Columns.Add("Data");
          dtCondition.Columns.Add("CompareType");
          dtCondition.Rows.Add(new object[]{"ShelfID",shelfID,1});
          // date.Date drops the time of day, so a call made with 15:30 sends midnight of the same
          // day as the match value.
          dtCondition.Rows.Add(new object[]{"PdStock_Date",date.Date,1});
          dtCondition.Rows.Add(new object[]{"PdTimes",pdTimes,1});
          // The table has no DataSet, so Find wraps a copy of it. One or more matching bills give
          // true.
          return Find(dtCondition).Rows.Count >= 1;
      }

      /// <summary>
      /// Same check without the PdTimes row, so a bill with any count number on that shelf and day
      /// makes it true.
      /// </summary>
      public static bool Exists(string shelfID, DateTime date)
      {
          DataTable dtCondition = new DataTable();
          dtCondition.Columns.Add("ID");
          dtCondition.Columns.Add("Data");
          dtCondition.Columns.Add("CompareType");
          dtCondition.Rows.Add(new object[] { "ShelfID", shelfID, 1 });
          dtCondition.Rows.Add(new object[] { "PdStock_Date", date.Date, 1 });
          return Find(dtCondition).Rows.Count >= 1;
      }
      /// <summary>
      /// Unlike Exists, this sends the three values straight to the service instead of building a
      /// condition table, and returns the service's bool unchanged.
      /// </summary>
      public static bool ValidatePdStock(string shelfID, string pdTimes, DateTime pdStockDate)
      {
        return Service.GetWmsService().WMS_PdStockValidatePdStock(shelfID, pdTimes, pdStockDate);
      }
		#region	盘点单
		public static DataSet SelectBillList(string warehouse_No,DateTime BeginDate,DateTime EndDate)
		{
			byte[] buf=Service.GetWmsService().WMS_PdStockSelectBillList(warehouse_No,BeginDate,EndDate);
			// A null reply comes back as null rather than an empty DataSet, so callers must check
			// before reading tables.
			if(buf==null)return null;
			return RegentZip.ZIP.DecompressDS(buf);
		}

		public static void   PdStockGuideSave(DataSet	dsData,string userNo,DateTime BeginDate,DateTime EndDate)
		{
			byte[] bv = null;
			// A null dsData is sent as null bytes and not packed. BeginDate and EndDate go through
			// unchanged, and nothing is returned to the caller.
			if(dsData!= null)bv=RegentZip.ZIP.CompressDS(dsData);
			Service.GetWmsService().WMS_PdStockPdStockGuideSave( bv, userNo, BeginDate, EndDate);
		}
		#endregion
		#region 获取BarTender打印数据

		public static  DataSet GetPrintDataByID(string PdStockID)
		{
			byte[] dsBarTender;
			
			dsBarTender=Service.GetWmsService().WMS_PdStockGetPrintDataByID(PdStockID);
			// Null print data yields null. Otherwise the bytes are unpacked with RegentZip, not
			// ZipService.
			if(dsBarTender==null)return null;
			
			return RegentZip.ZIP.DecompressDS(dsBarTender);
		}	
		//返回货架最大盘点单的日期
		public static DateTime GetMaxShelfPdStockDate(string shelfID)
		{
			// Passes the shelf ID straight through and returns the service's DateTime with no
			// unpacking.
			return Service.GetWmsService().WMS_PdStockGetMaxShelfPdStockDate(shelfID);
		}


		#endregion
   }// class
}// namespace
