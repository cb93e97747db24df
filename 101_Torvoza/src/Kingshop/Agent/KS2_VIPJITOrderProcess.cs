/*
 * Wrappers for VIP JIT order handling, each a single Service call under a KS2_VIPJITOrderProcess
 * name string. Queries come in three parallel families: general, return-info and pick. Each family
 * has a count call returning a ResultObject and a paged call taking pageIndex and pageSize, and
 * both take a filter DataSet and a user number. The remaining methods download orders or
 * warehouses, create picks, fetch delivery and return data, and apply for a warehouse change. No
 * state is kept, so every call carries its own filter and user.
 */
namespace Torvoza.Kingshop.Agent 
{ 
    
    using System;
    using System.Data;
    using Torvoza.Common.Dal;
    using Torvoza.Core;
    
    public class KS2_VIPJITOrderProcess
    {
        
        /// <summary>
        /// 按筛选条件查询唯品会订单总记录数
        /// </summary>
        public static ResultObject FindCount(DataSet dsFilter, string userNo)
        {
            // The filter is sent under the name dsFilter, whereas the paged queries name their
            // DataSet dsFindCondition, and the answer is a ResultObject rather than a DataSet.
            return Service.GetResultObject("KS2_VIPJITOrderProcess.FindCount", new 
            {
                dsFilter = dsFilter,
                userNo = userNo
            });
        }
        
        /// <summary>
        /// 按筛选条件查询唯品会订单退供相关记录数
        /// </summary>
        public static ResultObject FindCountForReturnInfo(DataSet dsFilter, string userNo)
        {
            // Same argument shape as FindCount, sent under the return-info name.
            return Service.GetResultObject("KS2_VIPJITOrderProcess.FindCountForReturnInfo", new 
            {
                dsFilter = dsFilter,
                userNo = userNo
            });
        }
        
        /// <summary>
        /// 按筛选条件查询唯品会订单拣货相关记录数
        /// </summary>
        public static ResultObject FindCountForPick(DataSet dsFilter, string userNo)
        {
            // Same argument shape again, sent under the pick name.
            return Service.GetResultObject("KS2_VIPJITOrderProcess.FindCountForPick", new 
            {
                dsFilter = dsFilter,
                userNo = userNo
            });
        }
        
        /// <summary>
        /// 按筛选条件分批查询唯品会订单
        /// </summary>
        public static ResultDataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize,
	        string userNo)
        {
            // pageIndex and pageSize pass through unchanged, with no check here for zero or
            // negative values. For example, if a count call reports 250 rows and pageSize is 100,
            // three paged calls cover them, the last holding 50 rows. Whether the first page index
            // is 0 or 1 rests with the receiving side.
            return Service.GetResultDataSet("KS2_VIPJITOrderProcess.FindByPageIndex", new 
		    {
                dsFindCondition = dsFindCondition,
                pageIndex = pageIndex,
                pageSize = pageSize,
                userNo = userNo
            });
        }
        
        /// <summary>
        /// 按筛选条件分批查询唯品会订单退供相关信息
        /// </summary>
        public static ResultDataSet FindByPageIndexForReturnInfo(DataSet dsFindCondition, int pageIndex, int pageSize,
            string userNo)
        {
            // Same argument shape as FindByPageIndex, sent under the return-info name.
            return Service.GetResultDataSet("KS2_VIPJITOrderProcess.FindByPageIndexForReturnInfo", new
            {
                dsFindCondition = dsFindCondition,
                pageIndex = pageIndex,
                pageSize = pageSize,
                userNo = userNo
            });
        }
        
        /// <summary>
        /// 按筛选条件分批查询唯品会订单拣货、商品数、商品条码数
        /// </summary>
        public static ResultDataSet FindByPageIndexForPick(DataSet dsFindCondition, int pageIndex, int pageSize,
            string userNo)
        {
            // Same argument shape again, sent under the pick name.
            return Service.GetResultDataSet("KS2_VIPJITOrderProcess.FindByPageIndexForPick", new
            {
                dsFindCondition = dsFindCondition,
                pageIndex = pageIndex,
                pageSize = pageSize,
                userNo = userNo
            });
        }
        
        /// <summary>
        /// 查询拣货明细
        /// </summary>
        public static ResultDataSet SelectPickDetail(string PickID, string userNo)
        {
            // The pick is named by PickID, sent with its capital P as written.
            return Service.GetResultDataSet("KS2_VIPJITOrderProcess.SelectPickDetail", new 
		    {
                PickID = PickID,
                userNo = userNo
            });
        }
        
        /// <summary>
        /// 唯品会更新订单
        /// </summary>
        /// <param name="queryType">查询方式 0 供应商订单编号； 1 订单时间段</param>
        /// <param name="PoNo">供应商订单编号</param>
        /// <param name="BeginDate">订单起始时间</param>
        /// <param name="EndDate"> 订单结束时间</param>
        /// <param name="ksCustomer_ID">KS客户ID</param>
        public static ResultString DownPoOrderID(int queryType,string PoNo,DateTime BeginDate,DateTime EndDate,string ksCustomer_ID)
        {
            // BeginDate and EndDate are DateTime values, which cannot be null, so a caller
            // querying by PoNo still has to pass dates. A caller querying by time still has to
            // pass some PoNo string, and all five values are always sent.
            return Service.GetResultString("KS2_VIPJITOrderProcess.DownPoOrderID", new 
		    {
                queryType = queryType, 
                PoNo = PoNo,
                BeginDate = BeginDate,
                EndDate = EndDate,
                ksCustomer_ID = ksCustomer_ID
            });
        }
        
        /// <summary>
        /// 查找未拣货的订单
        /// </summary>
        public static ResultDataTable FindUnPickInfo(string PoNo)
        {
            // Uses Service.GetDataTable and returns a ResultDataTable, holding one table rather
            // than a set.
            return Service.GetDataTable("KS2_VIPJITOrderProcess.FindUnPickInfo", new 
		    {
                PoNo = PoNo
            });
        }
        
        /// <summary>
        /// 创建拣货单
        /// </summary>
        public static ResultString CreatePick(string PoNo, string WareHouse, string KSCustomerID)
        {
            // The pick request carries the PO number, warehouse and customer ID, and what comes
            // back is a ResultString.
            return Service.GetResultString("KS2_VIPJITOrderProcess.CreatePick", new 
		    {
                PoNo = PoNo,
                WareHouse = WareHouse,
                KSCustomerID = KSCustomerID
            });
        }
        
        /// <summary>
        /// 获取唯品会订单发货信息
        /// </summary>
        public static ResultDataTable GetJITDeliveryInfo(string retailOrderID)
        {
            // Also returns a single ResultDataTable through GetDataTable, while
            // GetJITDeliveryInfoV1_1 below sends the same order ID to a separate name and gets a
            // ResultDataSet.
            return Service.GetDataTable("KS2_VIPJITOrderProcess.GetJITDeliveryInfo", new { retailOrderID = retailOrderID });
        }
        
        /// <summary>
        /// 获取唯品会订单发货信息V1.1
        /// </summary>
        public static ResultDataSet GetJITDeliveryInfoV1_1(string retailOrderID)
        {
            return Service.GetResultDataSet("KS2_VIPJITOrderProcess.GetJITDeliveryInfoV1_1", new 
		    {
                retailOrderID = retailOrderID
            });
        }
        
        /// <summary>
        /// 查询KS2_VIPJITOrder表数据
        /// </summary>
        public static ResultDataSet GetJITXChangeWarhouseData(string retailOrderID, string sEOrderID)
        {
            // Both the retail order ID and sEOrderID are sent.
            return Service.GetResultDataSet("KS2_VIPJITOrderProcess.GetJITXChangeWarhouseData", new 
		    {
                retailOrderID = retailOrderID,
                sEOrderID = sEOrderID
            });
        }
        
        /// <summary>
        /// 申请换仓
        /// </summary>
        public static ResultString JITXChangeWarhouseApply(DataSet dsData, string sUserNo)
        {
            // The parameters are renamed for sending, with dsData going as ds and sUserNo as
            // UserNo.
            return Service.GetResultString("KS2_VIPJITOrderProcess.JITXChangeWarhouseApply", new 
		    {
                ds = dsData,
                UserNo = sUserNo
            });
        }
        
        /// <summary>
        /// 查询同步失败的订单
        /// </summary>
        public static ResultDataSet FindSyncFailOrder(DataSet dsFilter, string userNo)
        {
            // The filter is named dsFilter here, matching the count calls rather than the paged
            // ones.
            return Service.GetResultDataSet("KS2_VIPJITOrderProcess.FindSyncFailOrder", new 
		    {
                dsFilter = dsFilter,
                userNo = userNo
            });
        }
        
        /// <summary>
        /// 下载唯品会仓库
        /// </summary>
        public static ResultString DownloadWarehouse()
        {
            // Takes no arguments and passes null to Service.
            return Service.GetResultString("KS2_VIPJITOrderProcess.DownloadWarehouse", null);
        }
        
        /// <summary>
        /// 退供信息根据ReturnSn获取匹配数据
        /// </summary>
        public static ResultDataSet GetJITReturnInfoByReturnSn(string ReturnSn, string userNo)
        {
            // The return record is looked up by ReturnSn, sent with the user number.
            return Service.GetResultDataSet("KS2_VIPJITOrderProcess.GetJITReturnInfoByReturnSn", new 
		    {
                ReturnSn = ReturnSn,
                userNo = userNo
            });
        }
        
        /// <summary>
        /// 入唯品会唯售仓库
        /// </summary>
        public static ResultString JITReturnInfoCreateWarehouseReceiverReturnBat(DataSet dsInfo, string userNo)
        {
            // The return data goes as a DataSet under the name dsInfo, and the answer is a
            // ResultString.
            return Service.GetResultString("KS2_VIPJITOrderProcess.JITReturnInfoCreateWarehouseReceiverReturnBat", new 
		    {
                dsInfo = dsInfo,
                userNo = userNo
            });
        }
        
        /// <summary>
        /// 获取唯品会跨境退货信息
        /// </summary>
        public static ResultDataSet GetJITReturnOrder(string userNo)
        {
            // Only the user number is sent, so no filter narrows this request here.
            return Service.GetResultDataSet("KS2_VIPJITOrderProcess.GetJITReturnOrder", new { userNo = userNo });
        }
    }
}
