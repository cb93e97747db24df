/*
 * Client wrappers for handling refused online orders (KS2). Most static methods compress a DataSet
 * or DataTable argument with ZipService, call the matching KS2_RefuseOrder endpoint on
 * Service.GetService(), and decompress any byte reply into a DataSet or DataTable. ModifyPrintInfo
 * is the exception: it packs with ZIP.CompressDS. Lookup methods take order ids or conditions.
 * ProcessOrder, RefuseOrder, Delivery, Save and ModifyPrintInfo also pass a user number, and
 * ExamineSucceed passes optional label data. No state is held between calls.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Security.Cryptography;
using System.Resources;
using Torvoza.General.Agent;
using RegentZip;
using Torvoza.Core;
using Torvoza.Json;

namespace Torvoza.Pos.Agent
{
	///<summary>
	/// KS2 线上拒单 
	///</summary>
	public class KS2_RefuseOrder
	{
        /// <summary>
        /// 根据订单主键查询拒单
        /// </summary>
        public static DataSet FindByRetailOrderID(DataSet dsRetailOrderID)
        {
            // The order ids travel as a DataSet rather than as a single string, so more than one
            // id can be carried in one call.
            Byte[] bData = ZipService.CompressFromDataSet(dsRetailOrderID);
            Byte[] bRes = Service.GetService().KS2_RefuseOrderFindByRetailOrderID(bData);
            return ZipService.Decompress2DataSet(bRes);
        }

        /// <summary>
        /// 根据查询条件查
        /// </summary>
        public static DataSet Find(DataSet dsFindCondition, string UserNo)
        {
            Byte[] bData = ZipService.CompressFromDataSet(dsFindCondition);
            // UserNo travels as plain text alongside the compressed condition set.
            Byte[] bRes = Service.GetService().KS2_RefuseOrderFind(bData, UserNo);
            return ZipService.Decompress2DataSet(bRes);
        }

		
		public static DataSet SelectByID(String RetailOrderID)
		{
			Byte[] bRes = Service.GetService().KS2_RefuseOrderSelectByID(RetailOrderID);
			return ZipService.Decompress2DataSet(bRes);			
		}
		
		/// <summary>
		/// 处理订单
		/// </summary>
		/// <param name="dtProcess">需要处理的订单列表</param>
		/// <returns>1:成功，其他为失败</returns>
		public static int ProcessOrder(DataTable dtProcess,string userNo)
		{
            // The input is a DataTable, so it is packed with CompressFromDataTable rather than the
            // DataSet variant used elsewhere in this class.
            Byte[] bData = ZipService.CompressFromDataTable(dtProcess);
            return Service.GetService().KS2_RefuseOrderProcessOrder(bData,userNo);
		}

        /// <summary>
        /// 通知品骏，消费者下订单
        /// </summary>
        public static DataTable NotifyPinJun(DataSet dsRetailOrderID)
        {
            Byte[] bData = ZipService.CompressFromDataSet(dsRetailOrderID);
            Byte[] bRes = Service.GetService().KS2_RefuseOrderNotifyPinJun(bData);
            // The reply is unpacked straight into a DataTable with Decompress2DataTable, not into
            // a DataSet as the other lookups are.
            return ZipService.Decompress2DataTable(bRes);
        }


        /// <summary>
        /// 检查订单匹配上门
        /// </summary>
        public static DataSet CheckOxoCanel(DataSet dsRetailOrderID)
        {
            Byte[] bData = ZipService.CompressFromDataSet(dsRetailOrderID);
            // Packs the order-id DataSet the same way as FindByRetailOrderID and returns the
            // decompressed DataSet.
            Byte[] bRes = Service.GetService().KS2_RefuseOrderCheckOxoCanel(bData);
            return ZipService.Decompress2DataSet(bRes);
        }


        /// <summary>
        /// 拒单
        /// </summary>
        public static void RefuseOrder(DataTable dtRefuse, string userNo)
        {
            // The refusal rows are packed as a DataTable, and nothing is returned to the caller.
            Byte[] bData = ZipService.CompressFromDataTable(dtRefuse);
            Service.GetService().KS2_RefuseOrderRefuseOrder(bData, userNo);
        }

        /// <summary>
        /// 拒单发货
        /// </summary>
        public static string Delivery(DataSet ds, string userNo)
        {
            Byte[] bData = ZipService.CompressFromDataSet(ds);
            // The service's string result is passed back as is.
            string result= Service.GetService().KS2_RefuseOrderDelivery(bData, userNo);
            return result;
        }

        /// <summary>
        /// 获取当前用户未被确认的线上订单
        /// </summary>
        public static int GetRetailOrder(string CustomerID)
        {
            return Service.GetService().KS2_RefuseOrderGetRetailOrder(CustomerID);
        }

        /// <summary>
        /// 保存
        /// </summary>
        public static int Save(DataSet ds, string userNo)
        {
            Byte[] bData = ZipService.CompressFromDataSet(ds);
            // The data set and userNo go to the service, and its integer reply is returned
            // unchanged.
            return Service.GetService().KS2_RefuseOrderSave(bData, userNo);
        }

        /// <summary>
        /// 向OMS系统发送订单数据
        /// </summary>
        public static string SendOrdersToOMS(string RetailOrderID)
        {
            return Service.GetService().KS2_RefuseOrderSendOrdersToOMS(RetailOrderID);
        }

        /// <summary>
        /// 根据客户编号到伙计的方法获取对应的导购员信息
        /// </summary>
        /// <param name="dtCustomerID">客户编号</param>
        public static DataSet GetBuisnessManByCustomerID(DataTable dtCustomerID)
        {
            // Customer numbers are packed as a DataTable, while the reply is decompressed into a
            // DataSet.
            Byte[] bData = ZipService.CompressFromDataTable(dtCustomerID);
            Byte[] bRes= Service.GetService().KS2_RefuseOrderGetBuisnessManByCustomerID(bData);
            return ZipService.Decompress2DataSet(bRes);
        }

        /// <summary>
        /// 审核通过疑单处理
        /// </summary>
        public static bool ExamineSucceed(string RetailOrderID, DataSet dsGoodsLabelBill = null)
        {
            Byte[] bData = null;
            // dsGoodsLabelBill is optional. When it is left at its null default, bData stays null
            // and only RetailOrderID carries data.
            if (dsGoodsLabelBill != null)
            {
                bData = ZipService.CompressFromDataSet(dsGoodsLabelBill);
            }
           
            return Service.GetService().KS2_RefuseOrderExamineSucceed(RetailOrderID,bData);
        }

        #region 修改线上订单打印信息（快递单号/打印状态/打印次数）
        /// <summary>
        /// 修改打印信息（快递单号/打印状态/打印次数）
        /// </summary>
        public static string ModifyPrintInfo(DataSet dsRetailOrder, bool modifyExpressNo, bool modifyPrintStatus, bool addPrintSerialNumber, bool repeatPrint, string userNo)
        {
            // Packs with ZIP.CompressDS instead of ZipService. The four booleans are forwarded
            // after the data in a fixed order, so that order must match the service method's
            // parameters.
            Byte[] bData = ZIP.CompressDS(dsRetailOrder);
            string result= Service.GetService().KS2_RefuseOrderModifyPrintInfo(bData, modifyExpressNo, modifyPrintStatus, addPrintSerialNumber, repeatPrint,userNo);
            return result;
        }
        #endregion


    }
}
