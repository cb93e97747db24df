/*
 * Client-side calls for shelf-down advice notes, forwarded to the WMS service with no state kept
 * in the class. The first group of methods packs and unpacks with ZipService: numbering,
 * SelectByID, both Find overloads, paging, count, Save, DeleteByID and Post. The methods after
 * Post use RegentZip.ZIP and turn a null service reply into a null result. The Transform methods
 * come in pairs. The shorter overload calls one service method, and the overload with an extra
 * iSort argument calls the matching method whose name ends in Ex. IsShelfDown returns a bool by
 * advice ID, and UpdateShelfDownAdviceFlag sends a bool for an advice ID and returns nothing.
 */
using System;
using System.Data;
using Torvoza.General.Agent;
using Torvoza.Core;

namespace Torvoza.Wms.Agent
{
	public class WMS_ShelfDownAdvice
	{
		/// <summary>
		/// 获取生成新的下架通知书
		/// </summary>
		/// <returns>新的下架通知书单号</returns>
		public static string GetNewBillNo()
		{
		  // Sends the prefix "S", the table WMS_ShelfDownAdvice and the key column
		  // ShelfDownAdviceID. The number itself comes back from the service.
		  return Service.GetWmsService().GetNewBillNo("S","WMS_ShelfDownAdvice","ShelfDownAdviceID","");
		}//function
      /// <summary>
      /// 根据ID值获取一笔下架通知书信息（对应数据库中的一行）及其明细数据
      /// </summary>
      /// <param name="shelfDownAdviceID">下架通知书主表的流水号</param>
      /// <returns>包含一笔下架通知书主表及其明细的对象</returns>
      public static DataSet SelectByID(string shelfDownAdviceID)
      {
         // The whole unpacked DataSet is returned, header and details together.
         byte[] bResult = Service.GetWmsService().WMS_ShelfDownAdviceSelectByID(shelfDownAdviceID);
         return ZipService.Decompress2DataSet(bResult);
      }
      /// <summary>
      /// 查询符合条件的下架通知书信息,返回一个表）
      /// </summary>
      /// <param name="dtCondition">条件</param>
      /// <returns>加载单数据</returns>
      public static DataTable Find(DataTable dtCondition)
      {
         DataSet ds = null;
         if (dtCondition != null)
         {
            // An owned table sends its whole DataSet. Only a loose one is copied, so the caller's
            // table stays out of any new set.
            ds = dtCondition.DataSet;
            if (ds == null)
            {
               // A copy of the caller's loose table is wrapped in a new DataSet.
               ds = new DataSet();
               ds.Tables.Add(dtCondition.Copy());
            }
         }
         // A null dtCondition is packed as a null ds. The first table of the reply is returned.
         byte[] bResult = Service.GetWmsService().WMS_ShelfDownAdviceFind(ZipService.CompressFromDataSet(ds));
         return ZipService.Decompress2DataSet(bResult).Tables[0];
      }

      /// <summary>
      /// Overload for a condition that is already in a DataSet. The set is packed as is, with no
      /// copying, and goes to the same service method as the DataTable overload.
      /// </summary>
      public static DataTable Find(DataSet dsCondition)
      {
          byte[] bResult = Service.GetWmsService().WMS_ShelfDownAdviceFind(ZipService.CompressFromDataSet(dsCondition));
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
         // pageIndex is zero-based, so index 1 at pageSize 30 asks for the second page of 30.
         // FindCount with the same set gives the total.
         byte[] bFoundData = Service.GetWmsService().WMS_ShelfDownAdviceFindByPageIndex(bCondition, pageIndex, pageSize);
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
         return Service.GetWmsService().WMS_ShelfDownAdviceFindCount(bCondition);
      }
      /// <summary>
      /// 保存一笔下架通知书信息及其明细
      /// </summary>
      /// <param name="ds">主表与从表结构的对象</param>
      /// <param name="isModify">是否是修改</param>
      /// <param name="shelfDownAdviceID">ID值，非修改时传入null值</param>
      /// <param name="userNo">当前登录员工编号</param>
      /// <returns>返回保存成功的主表ID</returns>
      public static string Save(DataSet ds, bool isModify, string shelfDownAdviceID, string userNo)
      {
         // shelfDownAdviceID and isModify are forwarded untouched along with the packed
         // header-and-detail set, and the ID string the service returns is passed back.
         byte[] dsVar = ZipService.CompressFromDataSet(ds);
         return Service.GetWmsService().WMS_ShelfDownAdviceSave(dsVar, isModify, shelfDownAdviceID, userNo);
      }
      /// <summary>
      /// 根据ID值删除一笔下架通知书信息及其明细
      /// </summary>
      /// <param name="shelfDownAdviceID">ID值</param>
      /// <param name="userNo">当前登录员工编号</param>
      /// <returns>执行结果描述</returns>
      public static int DeleteByID(string shelfDownAdviceID, string userNo)
      {
         return Service.GetWmsService().WMS_ShelfDownAdviceDeleteByID(shelfDownAdviceID, userNo);
      }
      /// <summary>
      /// 根据下架通知书ID值更新下架通知书信息及其明细
      /// </summary>
      /// <param name="shelfDownAdviceID">下架通知书ID值</param>
      /// <param name="userNo">当前登录员工编号</param>
      /// <returns>执行结果描述</returns>
      public static int Post(string shelfDownAdviceID, string userNo)
      {
         // Returns the service's int code unchanged, and nothing is unpacked.
         return Service.GetWmsService().WMS_ShelfDownAdvicePost(shelfDownAdviceID, userNo);
      }
        public static DataSet SelectDetailData(string tinWarehouse_No, string customer_Id, string supply_No, string warehouse_No, DateTime beginDate, DateTime endDate, bool isDeliveryAdvice, bool isSorting, bool isWareApplyOut, bool isPurenotice,bool isPackingPlan)
        {
            // All eleven filters go through as plain values, with the five bool flags in the order
            // listed, and none of them is packed.
            byte[] bResult = Service.GetWmsService().WMS_ShelfDownAdviceSelectDetailData(tinWarehouse_No, customer_Id, supply_No, warehouse_No, beginDate, endDate, isDeliveryAdvice, isSorting, isWareApplyOut, isPurenotice,isPackingPlan);
            // From here on, a null reply gives a null DataSet.
            if (bResult == null) return null;
            return RegentZip.ZIP.DecompressDS(bResult);
        }
        public static DataSet SelectDetailDataByGoods(string warehouse_No, DataSet dsGoods)
        {
            byte[] dsIn = null;
            // A null dsGoods is sent as null bytes. Otherwise it is packed with RegentZip.
            if (dsGoods != null) dsIn = RegentZip.ZIP.CompressDS(dsGoods);
            byte[] bResult = Service.GetWmsService().WMS_ShelfDownAdviceSelectDetailDataByGoods(warehouse_No, dsIn);
            if (bResult == null) return null;
            return RegentZip.ZIP.DecompressDS(bResult);
        }
        public static DataSet TransformDetailData(string warehouse_no, DataSet dsData)
        {
            byte[] dsIn = null;
            if (dsData != null) dsIn = RegentZip.ZIP.CompressDS(dsData);
            // This two-argument form calls WMS_ShelfDownAdviceTransformDetailData. The overload
            // below adds iSort and calls the Ex variant instead.
            byte[] bResult = Service.GetWmsService().WMS_ShelfDownAdviceTransformDetailData(warehouse_no, dsIn);
            if (bResult == null) return null;
            return RegentZip.ZIP.DecompressDS(bResult);
        }

        public static DataSet TransformDetailData(string warehouse_no, DataSet dsData,int iSort)
        {
            byte[] dsIn = null;
            if (dsData != null) dsIn = RegentZip.ZIP.CompressDS(dsData);
            // iSort goes to WMS_ShelfDownAdviceTransformDetailDataEx, and it is the only
            // difference from the two-argument form.
            byte[] bResult = Service.GetWmsService().WMS_ShelfDownAdviceTransformDetailDataEx(warehouse_no, dsIn, iSort);
            if (bResult == null) return null;
            return RegentZip.ZIP.DecompressDS(bResult);
        }

        public static DataSet TransformDetailDataByGoods(string warehouse_no, DataSet dsGoods)
        {
            byte[] dsIn = null;
            if (dsGoods != null) dsIn = RegentZip.ZIP.CompressDS(dsGoods);
            // Goods-based counterpart of TransformDetailData, with the same null packing and null
            // reply handling.
            byte[] bResult = Service.GetWmsService().WMS_ShelfDownAdviceTransformDetailDataByGoods(warehouse_no, dsIn);
            if (bResult == null) return null;
            return RegentZip.ZIP.DecompressDS(bResult);
        }

        public static DataSet TransformDetailDataByGoods(string warehouse_no, DataSet dsGoods,int iSort)
        {
            byte[] dsIn = null;
            if (dsGoods != null) dsIn = RegentZip.ZIP.CompressDS(dsGoods);
            // Same as the overload above plus iSort, routed to the ByGoodsEx service method.
            byte[] bResult = Service.GetWmsService().WMS_ShelfDownAdviceTransformDetailDataByGoodsEx(warehouse_no, dsIn, iSort);
            if (bResult == null) return null;
            return RegentZip.ZIP.DecompressDS(bResult);
        }

        public static DataSet TransformDetailDataByBarcode(string warehouse_no, string goods_No, string colorId, string goodsLong, string size, int quantity)
        {
            // No DataSet is packed here. The item is given by goods number, colorId, goodsLong and
            // size strings plus an int quantity.
            byte[] buf = Service.GetWmsService().WMS_ShelfDownAdviceTransformDetailDataByBarcode(warehouse_no, goods_No, colorId, goodsLong, size, quantity);
            if (buf == null) return null;
            return RegentZip.ZIP.DecompressDS(buf);
        }

        public static DataSet TransformDetailDataByBarcode(string warehouse_no, string goods_No, string colorId, string goodsLong, string size, int quantity,int iSort)
        {
            // Same as the overload above plus iSort, routed to the ByBarcodeEx service method.
            byte[] buf = Service.GetWmsService().WMS_ShelfDownAdviceTransformDetailDataByBarcodeEx(warehouse_no, goods_No, colorId, goodsLong, size, quantity, iSort);
            if (buf == null) return null;
            return RegentZip.ZIP.DecompressDS(buf);
        }
        public static DataSet GetPrintDataByID(string ShelfDownAdviceID)
        {
            // Print data is unpacked only when the service returns bytes, and null becomes null.
            byte[] dsData = Service.GetWmsService().WMS_ShelfDownAdviceGetPrintDataByID(ShelfDownAdviceID);
            if (dsData == null) return null;
            return RegentZip.ZIP.DecompressDS(dsData);
        }
		/// <summary>
		/// 根据下架通知书查打印数据(添加川货的乱码格式)
		/// </summary>
		/// <param name="ShelfDownAdviceID">下架通知书ID</param>
		public static DataSet GetPrintDataByID_PelroNix(string ShelfDownAdviceID)
		{
			// Calls a separate service method from GetPrintDataByID, with the same ID argument and
			// the same null handling.
			byte[] dsData = Service.GetWmsService().WMS_ShelfDownAdviceGetPrintDataByID_PelroNix(ShelfDownAdviceID);
			if (dsData == null) return null;
			return RegentZip.ZIP.DecompressDS(dsData);
		}
		
      public static DataSet SelectDetailByID(string shelfDownAdviceID)
      {
          // Detail-only read by ID, unpacked with RegentZip. SelectByID above uses ZipService and
          // returns header and details.
          byte[] bResult= Service.GetWmsService().WMS_ShelfDownAdviceSelectDetailByID(shelfDownAdviceID);
          if(bResult==null)return null;
          return RegentZip.ZIP.DecompressDS(bResult);
      }
      public static  bool IsShelfDown(string shelfDownAdviceID) 
      {
          // Returns the service's bool directly.
          return Service.GetWmsService().WMS_ShelfDownAdviceIsShelfDown(shelfDownAdviceID);
      }
       
      public static  void UpdateShelfDownAdviceFlag(string shelfDownAdviceID, bool IsFlag) 
      {
           // Sends IsFlag for the given advice ID. The method is void, so the caller gets no
           // result back to confirm the update.
           Service.GetWmsService().WMS_ShelfDownAdviceUpdateShelfDownAdviceFlag(shelfDownAdviceID,IsFlag);
      }
   }// class
}// namespace
