/*
 * Alerts are read here, and each method makes one call on the service object from
 * Service.GetFgsService(). The inputs are some mix of a user number, a customer or shop ID, a date
 * range, a single date or a day count. Each method returns a yes/no flag, a count, or a reply
 * unpacked from bytes. Every byte-reply method except GetWarningCount and GetWarningDataByID
 * returns null when the service reply is null. Table-returning methods keep only the first table,
 * and the DataSet-returning ones hand back the whole set. Nothing is stored between calls, so each
 * alert is fetched fresh.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data;
using RegentZip;
using Torvoza.Core;
namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 预警业务处理
    /// </summary>
    public class Warning
    {
        /// <summary>
        /// 判断当前时间范围是否存在预警
        /// </summary>
        ///<param name="beginDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="userNo">当前用户</param>
        /// <returns>是否存在预警</returns>
        public static bool ExistsWarningData(string userNo, DateTime beginDate, DateTime endDate)
        {
            // The user number and both dates go to the service unchanged, and this wrapper does
            // not check that beginDate comes before endDate.
            return Service.GetFgsService().WarningExistsWarningData(userNo, beginDate, endDate);
        }

        /// <summary>
        /// 获取预警个数
        /// </summary>
        /// <param name="beginDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="userNo">当前用户</param>
        /// <returns>预警数目信息</returns>
        public static DataTable GetWarningCount(string userNo, DateTime beginDate, DateTime endDate)
        {
            byte[] btData = Service.GetFgsService().WarningGetWarningCount(userNo, beginDate, endDate);
            // The reply is unpacked with no null check, and the first table is indexed directly.
            // So a null reply or a set with no tables does not become a null result here, unlike
            // most methods below.
            return ZIP.DecompressDS(btData).Tables[0];
        }

        /// <summary>
        /// 获取详细预警信息
        /// </summary>
        /// <param name="id">序号 1时为销售日达成预警</param>
        /// <param name="beginDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="userNo">当前用户</param>
        /// <returns>详细预警信息</returns>
        public static DataTable GetWarningDataByID(int id, string userNo, DateTime beginDate, DateTime endDate)
        {
            // id is passed through as an int. As with GetWarningCount, nothing checks for null
            // before unpacking and reading the first table.
            byte[] btData = Service.GetFgsService().WarningGetWarningDataByID(id, userNo, beginDate, endDate);
            return ZIP.DecompressDS(btData).Tables[0];
        } // GetWarningDataByID

        /// <summary>
        /// 未上传销售流水数据
        /// </summary>
        /// <param name="customer_ID">客户id</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns>结果数据</returns>
        public static DataTable GetUnreceiptedShoptout(string customer_ID, DateTime beginDate, DateTime endDate)
        {
            byte[] btResponse = Service.GetFgsService().WarningGetUnreceiptedShoptout(customer_ID, beginDate, endDate);
            // A null reply is returned as null instead of being unpacked, so callers must check
            // the result before using it.
            if (btResponse == null)
                return null;
            DataSet ds = ZIP.DecompressDS(btResponse);
            // Only the first table is returned, and any further tables in the reply are dropped.
            return ds.Tables[0];
        } // GetUnreceiptedShoptout

        /// <summary>
        /// 未执行促销单
        /// </summary>
        /// <param name="customer_ID">客户id</param>
        /// <param name="date">截至日期</param>
        /// <param name="days">截查天数</param>
        /// <returns>结果数据</returns>
        public static DataTable GetUnaffectedPromo(string customer_ID, DateTime date, int days)
        {
            // days goes to the service together with the end date. Once the reply is known to be
            // non-null, it is unpacked and its first table read in one expression.
            byte[] btResponse = Service.GetFgsService().WarningGetUnaffectedPromo(customer_ID, date, days);
            if (btResponse == null)
                return null;
            return ZIP.DecompressDS(btResponse).Tables[0];
        } // GetUnaffectedPromo

        /// <summary>
        /// 未收货订货单
        /// </summary>
        /// <param name="customer_ID">客户id</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns>结果数据</returns>
        public static DataTable GetUnreceiptedDelivery(string customer_ID, DateTime beginDate, DateTime endDate)
        {
            // This has the same shape as GetUnreceiptedShoptout. One service call takes the
            // customer and date range, a null reply comes back as null, and otherwise the first
            // table is returned.
            byte[] btResponse = Service.GetFgsService().WarningGetUnreceiptedDelivery(customer_ID, beginDate, endDate);
            if (btResponse == null)
                return null;
            DataSet ds = ZIP.DecompressDS(btResponse);
            return ds.Tables[0];
        } // GetUnreceiptedDelivery

        /// <summary>
        /// 未知会到货通知单
        /// </summary>
        /// <param name="customer_ID">客户id</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns>结果数据</returns>
        public static DataTable GetUnfinishedRenotice(string customer_ID, DateTime beginDate, DateTime endDate)
        {
            // This follows the same null-then-first-table pattern, and only the service method
            // differs.
            byte[] btResponse = Service.GetFgsService().WarningGetUnfinishedRenotice(customer_ID, beginDate, endDate);
            if (btResponse == null)
                return null;
            DataSet ds = ZIP.DecompressDS(btResponse);
            return ds.Tables[0];
        } // GetUnfinishedRenotice

        /// <summary>
        /// 未发店调拨单
        /// </summary>
        /// <param name="customer_ID">客户id</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns>结果数据</returns>
        public static DataTable GetUnfinishedShopApplyout(string customer_ID, DateTime beginDate, DateTime endDate)
        {
            // Only the first table is returned. GetUnfinishedShopApplyoutForTInShop further down
            // calls a different service method and returns the whole data set.
            byte[] btResponse = Service.GetFgsService().WarningGetUnfinishedShopApplyout(customer_ID, beginDate, endDate);
            if (btResponse == null)
                return null;
            DataSet ds = ZIP.DecompressDS(btResponse);
            return ds.Tables[0];
        } // GetUnfinishedShopApplyout

        /// <summary>
        /// 出入不一致预警
        /// </summary>
        /// <param name="customer_ID">客户id</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns>结果数据</returns>
        public static DataTable GetAlertOutInDiffQuantity(string customer_ID, DateTime beginDate, DateTime endDate)
        {
            // customer_ID and both dates are passed unchanged, and no filtering by range happens
            // in this wrapper.
            byte[] btResponse = Service.GetFgsService().WarningGetAlertOutInDiffQuantity(customer_ID, beginDate, endDate);
            if (btResponse == null)
                return null;
            DataSet ds = ZIP.DecompressDS(btResponse);
            return ds.Tables[0];
        } // GetAlertOutInDiffQuantity

        /// <summary>
        /// 后台自动预警
        /// </summary>
        /// <param name="userNo">当前用户</param>
        /// <returns>结果数据</returns>
        public static DataTable GetBackWarningList(string userNo)
        {
            // Only the user number is sent, with no date range, unlike most alert queries here.
            byte[] btResponse = Service.GetFgsService().WarningGetBackWarningList(userNo);
            if (btResponse == null)
                return null;
            DataSet ds = ZIP.DecompressDS(btResponse);
            return ds.Tables[0];
        } // GetBackWarningList

        /// <summary>
        /// 待退货审核单
        /// </summary>
        /// <param name="userNo">当前用户</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns>结果数据</returns>
        public static DataTable GetWareNotShouReturn(string userNo, DateTime beginDate, DateTime endDate)
        {
            // The list and GetWareNotShouReturnCount below are separate service calls with the
            // same inputs, and this wrapper does not tie one result to the other.
            byte[] btResponse = Service.GetFgsService().WarningGetWareNotShouReturn(userNo, beginDate, endDate);
            if (btResponse == null)
                return null;
            DataSet ds = ZIP.DecompressDS(btResponse);
            return ds.Tables[0];
        } // GetWareNotShouReturn

        /// <summary>
        /// 待退货审核单数
        /// </summary>
        /// <param name="userNo">当前用户</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns>单据数</returns>
        public static int GetWareNotShouReturnCount(string userNo, DateTime beginDate, DateTime endDate)
        {
            // The service's int is returned directly, and with no byte reply there is no null
            // case.
            return Service.GetFgsService().WarningGetWareNotShouReturnCount(userNo, beginDate, endDate);
        } 

        /// <summary>
        /// 待配货入库
        /// </summary>
        /// <param name="userNo">当前用户</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns>结果数据</returns>
        public static DataTable GetWareNotLoadIn(string userNo, DateTime beginDate, DateTime endDate)
        {
            // This uses the same pattern as GetWareNotShouReturn: a null reply gives null,
            // otherwise the first table of the unpacked set.
            byte[] btResponse = Service.GetFgsService().WarningGetWareNotLoadIn(userNo, beginDate, endDate);
            if (btResponse == null)
                return null;
            DataSet ds = ZIP.DecompressDS(btResponse);
            return ds.Tables[0];
        } // GetWareNotLoadIn

        /// <summary>
        /// 待配货入库单数
        /// </summary>
        /// <param name="userNo">当前用户</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns>单据数</returns>
        public static int GetWareNotLoadInCountCount(string userNo, DateTime beginDate, DateTime endDate)
        {
            // The int from WarningGetWareNotLoadInCount is returned unchanged.
            return Service.GetFgsService().WarningGetWareNotLoadInCount(userNo, beginDate, endDate);
        } 
        /// <summary>
        /// 到货通知待配货单
        /// </summary>
        /// <param name="userNo">当前用户</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns>结果数据</returns>
        public static DataTable GetWareNotReceiveForArrival(string userNo, DateTime beginDate, DateTime endDate)
        {
            // This is the list counterpart of GetWareNotReceiveForArrivalCount, and each one is
            // its own service call with the same user and dates.
            byte[] btResponse = Service.GetFgsService().WarningGetWareNotReceiveForArrival(userNo, beginDate, endDate);
            if (btResponse == null)
                return null;
            DataSet ds = ZIP.DecompressDS(btResponse);
            return ds.Tables[0];
        } // GetWareNotReceiveForArrival

        /// <summary>
        /// 到货通知待配货单数
        /// </summary>
        /// <param name="userNo">当前用户</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns>单据数</returns>
        public static int GetWareNotReceiveForArrivalCount(string userNo, DateTime beginDate, DateTime endDate)
        {
            // The service's int is returned unchanged, and with no byte reply there is no null
            // case.
            return Service.GetFgsService().WarningGetWareNotReceiveForArrivalCount(userNo, beginDate, endDate);
        } 

        /// <summary>
        /// 促销转单待调拨单
        /// </summary>
        /// <param name="userNo">当前用户</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns>结果数据</returns>
        public static DataTable GetWareNotLoadOutForRenotice(string userNo, DateTime beginDate, DateTime endDate)
        {
            // A null reply gives null, otherwise the first table is returned. The count comes
            // separately from GetWareNotLoadOutForRenoticeCount.
            byte[] btResponse = Service.GetFgsService().WarningGetWareNotLoadOutForRenotice(userNo, beginDate, endDate);
            if (btResponse == null)
                return null;
            DataSet ds = ZIP.DecompressDS(btResponse);
            return ds.Tables[0];
        } // GetWareNotLoadOutForRenotice

        /// <summary>
        /// 促销转单待调拨单数
        /// </summary>
        /// <param name="userNo">当前用户</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns>单据数</returns>
        public static int GetWareNotLoadOutForRenoticeCount(string userNo, DateTime beginDate, DateTime endDate)
        {
            // This is the count companion of GetWareNotLoadOutForRenotice, and it passes the same
            // three inputs to its own service method.
            return Service.GetFgsService().WarningGetWareNotLoadOutForRenoticeCount(userNo, beginDate, endDate);
        } 
        /// <summary>
        /// 待配发出库单
        /// </summary>
        /// <param name="userNo">当前用户</param> 
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns>结果数据</returns>
        public static DataTable GetShopNotLoadOut(string userNo, DateTime beginDate, DateTime endDate)
        {
            // This overload sends no customer ID and calls WarningGetShopNotLoadOut.
            byte[] btResponse = Service.GetFgsService().WarningGetShopNotLoadOut(userNo, beginDate, endDate);
            if (btResponse == null)
                return null;
            DataSet ds = ZIP.DecompressDS(btResponse);
            return ds.Tables[0];
        } // GetShopNotLoadOut

        /// <summary>
        /// 待配发出库单
        /// </summary>
        /// <param name="userNo">当前用户</param> 
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <param name="customer_Id">客户id</param>
        /// <returns>结果数据</returns>
        public static DataTable GetShopNotLoadOut(string userNo, DateTime beginDate, DateTime endDate, string customer_Id)
        {
            // Adding customer_Id routes the call to WarningGetShopNotLoadOutEx instead, and the
            // reply handling stays the same.
            byte[] btResponse = Service.GetFgsService().WarningGetShopNotLoadOutEx(userNo, beginDate, endDate, customer_Id);
            if (btResponse == null)
                return null;
            DataSet ds = ZIP.DecompressDS(btResponse);
            return ds.Tables[0];
        } // GetShopNotLoadOut

        /// <summary>
        /// 店长未收货单据
        /// </summary>
        /// <param name="userNo">当前用户</param> 
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <param name="customer_Id">客户id</param>
        /// <returns>结果数据</returns>
        public static DataTable GetShopNotReceipt(string userNo, DateTime beginDate, DateTime endDate, string customer_Id)
        {
            // The user, the date range and the customer ID are all sent. A null reply gives null,
            // otherwise the first table is returned.
            byte[] btResponse = Service.GetFgsService().WarningGetShopNotReceipt(userNo, beginDate, endDate, customer_Id);
            if (btResponse == null)
                return null;
            DataSet ds = ZIP.DecompressDS(btResponse);
            return ds.Tables[0];
        } // GetShopNotReceipt

        /// <summary>
        /// 店长未处理采购到货通知单
        /// </summary>
        /// <param name="userNo">当前用户</param> 
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <param name="customer_Id">客户id</param>
        /// <returns>结果数据</returns>
        public static DataTable GetShopNotPuReNotice(string userNo, DateTime beginDate, DateTime endDate, string customer_Id)
        {
            // This takes the same four inputs and handles the reply the same way as
            // GetShopNotReceipt, but calls a different service method.
            byte[] btResponse = Service.GetFgsService().WarningGetShopNotPuReNotice(userNo, beginDate, endDate, customer_Id);
            if (btResponse == null)
                return null;
            DataSet ds = ZIP.DecompressDS(btResponse);
            return ds.Tables[0];
        } // GetShopNotPuReNotice

        /// <summary>
        /// 未发店调拨单（商品）
        /// </summary>
        /// <param name="customerId">客户id</param>
        /// <param name="dateBegin">开始日期</param>
        /// <param name="dateEnd">结束日期</param>
        /// <returns>结果数据</returns>
        public static DataSet GetUnfinishedShopApplyoutForTInShop(string customerId,DateTime dateBegin,DateTime dateEnd)
        {
            // From here on, several methods return the whole data set instead of one table, and
            // they still return null for a null reply.
            byte[] btData = Service.GetFgsService().WarningGetUnfinishedShopApplyoutForTInShop(customerId, dateBegin, dateEnd);
            if (btData == null)
                return null;
            return ZIP.DecompressDS(btData);
        } // GetUnfinishedShopApplyoutForTInShop

        /// <summary>
        /// 已到商品未核配单据
        /// </summary>
        /// <param name="customerId">客户id</param>
        /// <param name="dateBegin">开始日期</param>
        /// <param name="dateEnd">结束日期</param>
        /// <returns>结果数据</returns>
        public static DataSet GetUnfinishedCustomerArrival(string customerId,DateTime dateBegin,DateTime dateEnd)
        {
            // The null handling matches the method above, and the whole data set for the customer
            // and range is returned.
            byte[] btData = Service.GetFgsService().WarningGetUnfinishedCustomerArrival(customerId, dateBegin, dateEnd);
            if (btData == null)
                return null;
            return ZIP.DecompressDS(btData);
        } // GetUnfinishedCustomerArrival

        /// <summary>
        /// 未处理采购到货通知单表
        /// </summary>
        /// <param name="customerId">客户id</param>
        /// <param name="dateBegin">开始日期</param>
        /// <param name="dateEnd">结束日期</param>
        /// <returns>结果数据</returns>
        public static DataSet GetUnfinishedCustomerPuRenotice(string customerId,DateTime dateBegin,DateTime dateEnd)
        {
            // The handling is the same again, and only the service method differs.
            byte[] btData = Service.GetFgsService().WarningGetUnfinishedCustomerPuRenotice(customerId, dateBegin, dateEnd);
            if (btData == null)
                return null;
            return ZIP.DecompressDS(btData);
        } // GetUnfinishedCustomerPuRenotice
        
        
        /// <summary>
        /// 获取预警查询条件内容
        /// </summary>
        /// <param name="customerId">客户id</param>
        /// <param name="userNo">当前用户</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <param name="days">天数</param>
        /// <returns>结果数据</returns>
        public static DataSet GetBusinessWarening(string customerId, string userNo, DateTime beginDate,DateTime endDate,int days)
        {
            // The customer, user, date range and day count are sent together. The whole unpacked
            // data set is returned, so every table in the reply reaches the caller.
            byte[] btResponse = Service.GetFgsService().WarningGetBusinessWarening(customerId, userNo, beginDate, endDate, days);
            if (btResponse == null)
                return null;
            return ZIP.DecompressDS(btResponse);
        } // GetBusinessWarening


        /// <summary>
        /// 取得销售数据
        /// </summary>
        /// <param name="customer_id">客户id</param>
        /// <param name="date">日期</param>
        /// <returns>销售数据</returns>
        public static DataSet GetSaleInformation(string customer_id, DateTime date)
        {
            // Only a customer and a single date are sent, and a null reply gives null.
            byte[] btResponse = Service.GetFgsService().WarningGetSaleInformation(customer_id, date);
            if (btResponse == null)
                return null;
            return ZIP.DecompressDS(btResponse);
        } // GetSaleInformation

        /// <summary>
        /// 取得资金数据
        /// </summary>
        /// <param name="customer_id">客户id</param>
        /// <param name="date">日期</param>
        /// <returns>资金数据</returns>
        public static DataSet GetFundingInformation(string customer_id, DateTime date)
        {
            // This takes the same inputs and handles the reply like GetSaleInformation, against a
            // different service method.
            byte[] btResponse = Service.GetFgsService().WarningGetFundingInformation(customer_id, date);
            if (btResponse == null)
                return null;
            return ZIP.DecompressDS(btResponse);
        } // GetFundingInformation

        /// <summary>
        /// 根据条件获取单据列表
        /// </summary>
        /// <param name="userNo">当前用户</param>
        /// <param name="dsCondition">存储条件</param>
        /// <returns>单据列表</returns>
        public static DataSet GetBillList(string userNo,DataSet dsCondition)
        {
            // The condition set is packed with the CompressFromDataSet extension before the call.
            // A null reply gives null, otherwise the whole data set is returned.
            byte[] btResponse = Service.GetFgsService().WarningGetBillList(userNo, dsCondition.CompressFromDataSet());
            if (btResponse == null)
                return null;
            return ZIP.DecompressDS(btResponse);
        } // GetBillList

        /// <summary>
        /// 资金预警－未处理零售订单
        /// </summary>
        /// <param name="userNo">用户工号</param>
        /// <param name="customer_ID">客户id</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns>数据</returns>
        public static DataSet GetKS2_RetailOrder(string userNo, string customer_ID, DateTime beginDate, DateTime endDate)
        {
            // This four-argument overload calls WarningGetKS2_RetailOrder. The overloads that take
            // a type end up in KS2_CheckGetKS2_RetailOrder, a different service method.
            byte[] btData = Service.GetFgsService().WarningGetKS2_RetailOrder(userNo, customer_ID, beginDate, endDate);
            if (btData == null)
                return null;
            // The Decompress2DataSet extension on the byte array unpacks the reply here instead of
            // ZIP.DecompressDS.
            return btData.Decompress2DataSet();
        } // GetKS2_RetailOrder

        /// <summary>
        /// The enum is cast to int and handed to the int overload below. For example, an enum value
        /// whose int is 2 produces the same request as passing 2 directly.
        /// </summary>
        public static DataSet GetKS2_RetailOrder(string userNo, string customer_ID, DateTime beginDate, DateTime endDate, Torvoza.Fgs.Globle.KS2_RetailOrder_Type type)
        {
            return GetKS2_RetailOrder(userNo, customer_ID, beginDate, endDate, (int)type);
        }

        /// <summary>
        /// 获取未执行发货单
        /// </summary>
        /// <param name="userNo">用户工号</param>
        /// <param name="customer_ID">客户id</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns>数据</returns>
        public static DataSet GetKS2_Delivery(string userNo, string customer_ID, DateTime beginDate, DateTime endDate)
        {
            // This calls WarningGetGetKS2_Delivery. A null reply gives null, otherwise the set
            // unpacked by Decompress2DataSet is returned.
            byte[] btData = Service.GetFgsService().WarningGetGetKS2_Delivery(userNo, customer_ID, beginDate, endDate);
            if (btData == null)
                return null;
            return btData.Decompress2DataSet();
        } // GetKS2_Delivery

        /// <summary>
        /// 客户检查－未分拣的零售订单明细／未处理零售订单明细
        /// </summary>
        /// <param name="userNo">用户id</param>
        /// <param name="customer_ID">客户id,''代表所有客户</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <param name="type">类型：1-未分拣的零售订单明细，2-未处理零售订单清单，3-为显示的详细信息</param>
        /// <returns>数据</returns>
        public static DataSet GetKS2_RetailOrder(string userNo, string customer_ID, DateTime beginDate, DateTime endDate, int type)
        {
            // type is passed as given, with a fixed empty string as the sixth argument that
            // callers cannot set. Nothing here checks that type is one of the listed values.
            byte[] btData = Service.GetFgsService().KS2_CheckGetKS2_RetailOrder(userNo, customer_ID, beginDate, endDate, type, "");
            if (btData == null)
                return null;
            return btData.Decompress2DataSet();
        } // GetKS2_RetailOrder

        /// <summary>
        /// 检测客户期属性报错截面期
        /// </summary>
        /// <param name="customer_ID">客户ID</param>
        /// <param name="days">期属性错误天数</param>
        /// <returns>是否存在异常</returns>
        public static bool ExistCustomerException(string customer_ID, int days)
        {
            // The service's boolean is returned directly, and customer_ID and days go through
            // unchanged.
            return Service.GetFgsService().WarningExistCustomerException(customer_ID, days);
        }

        /// <summary>
        /// 未处理盘点单
        /// </summary>
        /// <param name="userNo">当前用户</param>
        /// <param name="customer_ID">客户代码</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns>未处理盘点单</returns>
        public static DataSet GetUnfinishedCheck(string userNo, string customer_ID, DateTime beginDate, DateTime endDate)
        {
            // The user, customer and date range are sent. A null reply gives null, otherwise the
            // set unpacked by Decompress2DataSet is returned.
            byte[] btData = Service.GetFgsService().WarningGetUnfinishedCheck(userNo, customer_ID, beginDate, endDate);
            if (btData == null)
                return null;
            return btData.Decompress2DataSet();
        } // GetUnfinishedCheck

        /// <summary>
        /// 当天生日会员
        /// </summary>
        public static DataSet GetBirthdayVip(string shopID)
        {
            // Only a shop ID is sent, with no date. The reply is unpacked through the fully
            // qualified RegentZip.ZIP name, which is the same ZIP class used above.
            byte[] buff = Service.GetFgsService().WarningGetBirthdayVip(shopID);
            if (buff == null)
                return null;
            return RegentZip.ZIP.DecompressDS(buff);
        }

        /// <summary>
        /// 店铺异常库存
        /// </summary>
        public static DataSet GetExceptionStock(string shopID, DateTime shopDate)
        {
            // shopDate is the only date sent, and a null reply gives null.
            byte[] buff = Service.GetFgsService().WarningGetExceptionStock(shopID, shopDate);
            if (buff == null)
                return null;
            return RegentZip.ZIP.DecompressDS(buff);
        }

        /// <summary>
        /// 线下退货的电商订单
        /// </summary>
        public static DataSet GetKS_ReturnByOffLine(string userNo, string shopID, DateTime beginDate, DateTime endDate)
        {
            // This takes a user number and a shop ID with a date range, and handles the reply like
            // the other shop alerts.
            byte[] buff = Service.GetFgsService().WarningGetKS_ReturnByOffLine(userNo, shopID, beginDate, endDate);
            if (buff == null)
                return null;
            return RegentZip.ZIP.DecompressDS(buff);
        }

        /// <summary>
        /// 店铺未做经销退货的单据
        /// </summary>
        public static DataSet GetShopNoDealereturn(string shopID, DateTime beginDate, DateTime endDate)
        {
            // No user number is sent, only the shop and the dates. A null reply gives null,
            // otherwise the whole unpacked data set is returned.
            byte[] buff = Service.GetFgsService().WarningGetShopNoDealereturn(shopID, beginDate, endDate);
            if (buff == null)
                return null;
            return RegentZip.ZIP.DecompressDS(buff);
        }
    } // Warning
} // Torvoza.Fgs.Agent
