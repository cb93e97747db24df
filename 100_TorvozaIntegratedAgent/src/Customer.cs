/*
 * Wraps the customer operations of the object returned by Service.GetService() in static methods
 * that take and return DataSet or DataTable instead of byte arrays. A method that sends a DataSet
 * packs it into bytes first, then calls the matching service method. A byte reply is unpacked back
 * into a DataSet, and often only its first table is returned. Most methods use ZIP from RegentZip.
 * The paged find, count, stock and a few others use ZipService from Torvoza.Core, and
 * CheckPosDayBalance mixes the two. The class has no fields, so calls share no state and can be
 * made in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using RegentZip;
using Torvoza.Json;
using Torvoza.Core;
namespace Torvoza.Integrated.Agent
{
    /// <summary>
    /// Customer类。
    /// </summary>
    public class Customer
    {
        /// <summary>
        /// 根据客户方案ID删除
        /// </summary>
        /// <param name="SchemeID">客户方案ID</param>
        /// <returns>0，删除成功  -1000,该方案已经用于客户列表配置，不能删除</returns>
        public static int DeleteByIDForSechem(Guid SchemeID)
        {
            // The scheme Guid goes through as given, and the integer status from
            // CustomerDeleteByIdForScheme is returned without translation.
            return Service.GetService().CustomerDeleteByIdForScheme(SchemeID);
        }

        #region 客户
        /// <summary>
        /// 删除客户
        /// </summary>
        /// <param name="customerID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static int DeleteByID(string customerID, string userNo)
        {
            // Unlike Save, nothing is packed here: the customer ID and user number go to the
            // service as plain strings.
            return Service.GetService().CustomerDeleteByID(customerID, userNo);
        }

        /// <summary>
        /// 保存客户
        /// </summary>
        /// <param name="dsCustomer"></param>
        /// <param name="isModify"></param>
        /// <param name="customerId"></param>
        /// <param name="userNo"></param>
        public static string Save(DataSet dsCustomer, bool isModify, string customerId, string userNo)
        {
            // Unlike SaveShowSchemeData, dsCustomer is compressed without a null test, so a null
            // set reaches ZIP.CompressDS directly.
            byte[] tmpByte = ZIP.CompressDS(dsCustomer);
            // The string result comes straight from CustomerSave; isModify and customerId are
            // forwarded unchanged for the service to act on.
            return Service.GetService().CustomerSave(tmpByte, isModify, customerId, userNo);
        }
        /// <summary>
        /// 得到列表显示方案
        /// </summary>
        /// <returns></returns>
        public static DataTable GetShowScheme()
        {
            // The service replies with a packed DataSet rather than rows, so every reply like this
            // must be unpacked before use.
            byte[] tmpByte = Service.GetService().CustomerGetShowScheme();

            DataSet tmpDs = ZIP.DecompressDS(tmpByte);

            // Only table 0 is handed back; any further tables in the reply are dropped. The same
            // applies to the other DataTable-returning methods here.
            return tmpDs.Tables[0];
        }

        /// <summary>
        /// 得到列表显示方案列表
        /// </summary>
        /// <returns></returns>
        public static DataTable GetShowSchemeList()
        {
            byte[] tmpByte = Service.GetService().CustomerGetShowSchemeList();
            DataSet tmpDs = ZIP.DecompressDS(tmpByte);
            // Same unpack-and-take-table-0 shape as GetShowScheme, but read from
            // CustomerGetShowSchemeList.
            return tmpDs.Tables[0];
        }

        /// <summary>
        /// 得到可用于列表显示的字段
        /// </summary>
        /// <returns></returns>
        public static DataTable GetModuleShowFields()
        {
            byte[] tmpByte = Service.GetService().CustomerGetModuleShowFields();

            DataSet tmpDs = ZIP.DecompressDS(tmpByte);

            return tmpDs.Tables[0];
        }

        /// <summary>
        /// 根据列表显示方案ID得到该方案
        /// </summary>
        /// <param name="SchemeID"></param>
        /// <returns></returns>
        public static DataTable SelectSchemeByID(Guid SchemeID)
        {
            byte[] tmpByte = Service.GetService().CustomerSelectSchemeByID(SchemeID);
            DataSet dsScheme = ZIP.DecompressDS(tmpByte);

            // The scheme rows for one Guid are expected in the first table of the unpacked reply.
            return dsScheme.Tables[0];
        }

        /// <summary>
        /// 保存列表显示方案
        /// </summary>
        /// <param name="dsData"></param>
        public static void SaveShowSchemeData(DataSet dsData)
        {
            byte[] tmpByte = null;

            // A null dsData is allowed: the service is then called with a null byte array instead
            // of a compressed one.
            if (dsData != null)
                tmpByte = ZIP.CompressDS(dsData);

            Service.GetService().CustomerSaveShowSchemeData(tmpByte);
        }

        /// <summary>
        /// 根据ID获得客户的资料
        /// </summary>
        /// <param name="customerID"></param>
        /// <returns></returns>
        public static DataTable GetCustomerInfoByID(string customerID)
        {
            byte[] tmpByte = Service.GetService().CustomerGetCustomerInfoByID(customerID);
            DataSet dsCustomer = ZIP.DecompressDS(tmpByte);
            // Only the first table of the customer reply is returned, even though the service
            // sends a whole DataSet.
            return dsCustomer.Tables[0];
        }

        /// <summary>
        /// 根据用户编号获得客户的资料(加载渠道列表)
        /// </summary>
        /// <param name="userNo">用户编号</param>
        /// <returns>返回客户信息</returns>
        public static DataTable GetCustomerInfoByUserNoWithChannel(string userNo)
        {
            byte[] tmpByte = Service.GetService().CustomerGetCustomerInfoByUserNoWithChannel(userNo);

            DataSet tmpDs = ZIP.DecompressDS(tmpByte);

            return tmpDs.Tables[0];
        }

        /// <summary>
        /// 查找客户
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            // The condition is packed inline and the reply unpacked, both with ZIP. Compare
            // Find(DataSet, Guid), which uses ZipService both ways and returns the whole DataSet.
            byte[] tmpByte = Service.GetService().CustomerFind(ZIP.CompressDS(dsFindCondition));
            DataSet tmpDs = ZIP.DecompressDS(tmpByte);
            return tmpDs.Tables[0];
        }

        /// <summary>
        /// 查找所有的客户账号
        /// </summary>
        /// <returns></returns>
        public static DataTable SelectAllCustomerAccounts()
        {
            byte[] tmpByte = Service.GetService().CustomerSelectAllCustomerAccounts();
            DataSet tmpDs = ZIP.DecompressDS(tmpByte);
            return tmpDs.Tables[0];
        }

        /// <summary>
        /// 根据用户权限来查找所有的客户账号
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="editRight"></param>
        /// <returns></returns>
        public static DataTable SelectAllCustomerAccountsByRight(string userNo, bool editRight)
        {
            // userNo and editRight are forwarded unchanged; the freight-corp variant below takes
            // the same pair.
            byte[] tmpByte = Service.GetService().CustomerSelectAllCustomerAccountsByRight(userNo, editRight);
            DataSet tmpDs = ZIP.DecompressDS(tmpByte);
            return tmpDs.Tables[0];
        }

        /// <summary>
        /// 根据ID来查找客户的账号
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <returns></returns>
        public static DataTable SelectCustomerAccountsByID(string customer_ID)
        {
            byte[] tmpByte = Service.GetService().CustomerSelectCustomerAccountsByID(customer_ID);
            DataSet tmpDs = ZIP.DecompressDS(tmpByte);
            return tmpDs.Tables[0];
        }

        /// <summary>
        /// 查找所有的客户指定送货商
        /// </summary>
        /// <returns></returns>
        public static DataTable SelectAllCustomerFreightCorp()
        {
            byte[] tmpByte = Service.GetService().CustomerSelectAllCustomerFreightCorp();
            DataSet tmpDs = ZIP.DecompressDS(tmpByte);
            return tmpDs.Tables[0];
        }

        /// <summary>
        /// 根据用户权限来查找所有的客户指定送货商
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="editRight"></param>
        /// <returns></returns>
        public static DataTable SelectAllCustomerFreightCorpByRight(string userNo, bool editRight)
        {
            // Mirrors SelectAllCustomerAccountsByRight, but reads freight-corp rows through
            // CustomerSelectAllCustomerFreightCorpByRight.
            byte[] tmpByte = Service.GetService().CustomerSelectAllCustomerFreightCorpByRight(userNo, editRight);
            DataSet tmpDs = ZIP.DecompressDS(tmpByte);
            return tmpDs.Tables[0];
        }

        /// <summary>
        /// 根据ID来查找客户的指定送货商
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <returns></returns>
        public static DataTable SelectCustomerFreightCorpByID(string customer_ID)
        {
            byte[] tmpByte = Service.GetService().CustomerSelectCustomerFreightCorpByID(customer_ID);
            DataSet tmpDs = ZIP.DecompressDS(tmpByte);
            return tmpDs.Tables[0];
        }
        /// <summary>
        /// 取得客户的议价方式
        /// </summary>
        /// <param name="customer_ID">客户ID</param>
        /// <returns>议价方式</returns>
        public static string GetCustomerMathod(string customer_ID)
        {
            // The reply is a plain string, so no unpacking is needed. It is returned as the
            // service gave it.
            return Service.GetService().CustomerGetCustomerMathod(customer_ID);
        }

        /// <summary>
        /// 取得缺省价格用的客户
        /// </summary>
        /// <param name="customer_ID">客户ID</param>
        /// <returns>客户ID</returns>
        public static string GetDefaultPriceCustomer(string customer_ID)
        {
            // Calls GetDefaultPriceCustomer on the service, a name without the Customer prefix
            // most calls here carry. The customer ID it returns is passed on unchanged.
            return Service.GetService().GetDefaultPriceCustomer(customer_ID);
        }
        #endregion

        #region 几个公用的函数
        /// <summary>
        /// 根据客户id来查询数据
        /// </summary>
        /// <param name="customer_id"></param>
        /// <param name="columnNames"></param>
        /// <returns></returns>
        public static DataTable SelectData(string customer_id, string columnNames)
        {
            // columnNames travels as one string, for example "Customer_ID,Abbrev" as in the
            // one-argument SelectParentChannel. Its accepted format is up to CustomerSelectData.
            byte[] tmpByte = Service.GetService().CustomerSelectData(customer_id, columnNames);
            DataSet dsCustomer = ZIP.DecompressDS(tmpByte);
            return dsCustomer.Tables[0];
        }

        /// <summary>
        /// 查找上级渠道
        /// </summary>
        /// <param name="customer_id"></param>
        /// <returns></returns>
        public static DataTable SelectParentChannel(string customer_id)
        {
            // Supplies a default column list. SelectParentChannel("C1") equals
            // SelectParentChannel("C1", "Customer_ID,Abbrev").
            return SelectParentChannel(customer_id, "Customer_ID,Abbrev");
        }

        /// <summary>
        /// 查找上级渠道
        /// </summary>
        /// <param name="customer_id"></param>
        /// <param name="columnNames"></param>
        /// <returns></returns>
        public static DataTable SelectParentChannel(string customer_id, string columnNames)
        {
            byte[] tmpByte = Service.GetService().CustomerSelectParentChannel(customer_id, columnNames);
            DataSet dsCustomer = ZIP.DecompressDS(tmpByte);
            return dsCustomer.Tables[0];
        }

        /// <summary>
        /// 查找上级渠道
        /// </summary>
        /// <param name="frmID"></param>
        /// <param name="toID"></param>
        /// <param name="billType"></param>
        /// <param name="columnNames"></param>
        /// <returns></returns>
        public static DataTable SelectParentChannel(string frmID, string toID, int billType, string columnNames)
        {
            // This overload goes to CustomerSelectParentChannel2, taking a from ID, a to ID and a
            // bill type instead of a single customer ID.
            byte[] tmpByte = Service.GetService().CustomerSelectParentChannel2(frmID, toID, billType, columnNames);
            DataSet dsCustomer = ZIP.DecompressDS(tmpByte);
            return dsCustomer.Tables[0];
        }

        /// <summary>
        /// 查找上级渠道
        /// </summary>
        /// <param name="dsChannel"></param>
        /// <param name="billType"></param>
        /// <param name="columnNames"></param>
        /// <returns></returns>
        public static DataTable SelectParentChannelByBatch(DataSet dsChannel, int billType, string columnNames)
        {
            // A null dsChannel leaves tmpByte null, so the service receives null instead of a
            // packed set.
            byte[] tmpByte = null;
            if (dsChannel != null)
            {
                tmpByte = ZIP.CompressDS(dsChannel);
            }

            // tmpByte is reused to hold the reply. A null reply ends the method with a null table
            // rather than reaching DecompressDS.
            tmpByte = Service.GetService().CustomerSelectParentChannelByBatch(tmpByte, billType, columnNames);
            if (tmpByte == null)
                return null;
            DataSet dsCustomer = ZIP.DecompressDS(tmpByte);
            return dsCustomer.Tables[0];
        }
        /// <summary>
        /// 查找客户是否需要给客户发送销售消息
        /// </summary>
        /// <param name="customerId"></param>
        /// <returns></returns>
        public static bool IsNotSendMobileMsg(string customerId)
        {
            // The bool comes straight from the service; no packing is involved.
            return Service.GetService().IsNotSendMobileMsg(customerId);
        }

        /// <summary>
        /// 根据用户编号得到客户DataSet
        /// </summary>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static DataSet GetCustomerDataSetByUserNo(string userNo)
        {
            byte[] tmpByte = Service.GetService().GetCustomerDataSetByUserNo(userNo);
            // A null reply returns null before any unpacking.
            if (tmpByte == null)
                return null;

            // This is the only method here that unpacks with ZipService.DecompressBigData. It
            // returns the whole DataSet rather than one table.
            return ZipService.DecompressBigData(tmpByte);
        }

        /// <summary>
        /// 判断是否为百货店
        /// </summary>
        /// <param name="customerId">客户ID</param>
        /// <returns>是否为百货店</returns>
        public static bool IsEmporium(string customerId)
        {
            return Service.GetService().IsEmporium(customerId);
        }

        /// <summary>
        /// 根据客户ID得到送货地
        /// </summary>
        /// <param name="customerId">客户ID</param>
        /// <returns>送货地列表表</returns>
        public static DataTable GetCustomerAddressList(string customerId)
        {
            byte[] tmpByte = Service.GetService().GetCustomerAddressList(customerId);
            // This method guards twice: a null reply and a null unpacked set both return null
            // before Tables[0] is read.
            if (tmpByte == null)
                return null;
            DataSet dsCustomerAdd = ZIP.DecompressDS(tmpByte);
            if (dsCustomerAdd == null)
                return null;
            return dsCustomerAdd.Tables[0];
        }
        /// <summary>
        /// 按地区查询客户
        /// </summary>
        /// <param name="region"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static DataSet SelectCustomerListByRegion(string region, string userNo)
        {
            byte[] tmpByte = Service.GetService().SelectCustomerListByRegion(region, userNo);
            if (tmpByte == null)
                return null;

            // The whole unpacked DataSet is returned, so callers see every table the service put
            // in the reply.
            return ZIP.DecompressDS(tmpByte);
        }
        #endregion

        #region 客户授信额度审批
        /// <summary>
        /// 得到客户信用额度审批信息
        /// </summary>
        /// <param name="dsCustomer">客户信息</param>
        /// <returns>客户信息</returns>
        public static DataSet GetCustomerCreditAudit(DataSet dsCustomer)
        {
            // The pattern here is shared by the DataSet-in, DataSet-out methods below. A non-null
            // input is compressed, tmpByte is reused for the reply, and a null reply returns null.
            byte[] tmpByte = null;
            if (dsCustomer != null)
            {
                tmpByte = ZIP.CompressDS(dsCustomer);
            }

            tmpByte = Service.GetService().GetCustomerCreditAudit(tmpByte);
            if (tmpByte == null)
                return null;

            return ZIP.DecompressDS(tmpByte);
        }

        /// <summary>
        /// This overload adds userNo and routes to GetCustomerCreditAuditEx instead of
        /// GetCustomerCreditAudit. Packing and null handling match the one-argument form.
        /// </summary>
        public static DataSet GetCustomerCreditAudit(DataSet dsCustomer, string userNo)
        {
            byte[] tmpByte = null;
            if (dsCustomer != null)
            {
                tmpByte = ZIP.CompressDS(dsCustomer);
            }

            tmpByte = Service.GetService().GetCustomerCreditAuditEx(tmpByte, userNo);
            if (tmpByte == null)
                return null;

            return ZIP.DecompressDS(tmpByte);
        }

        /// <summary>
        /// 更新客户超限额度前外额度
        /// </summary>
        /// <param name="dsCustomer">客户数据集</param>
        public static void UpdateCustomerOverCredit(DataSet dsCustomer)
        {
            // A null dsCustomer sends a null byte array to UpdateCustomerOverCredit.
            byte[] tmpByte = null;
            if (dsCustomer != null)
            {
                tmpByte = ZIP.CompressDS(dsCustomer);
            }

            // No result is read back, so the caller gets no indication of what the service
            // changed.
            Service.GetService().UpdateCustomerOverCredit(tmpByte);
        }
        #endregion

        /// <summary>
        /// 查找具有如下特征的客户资料（SearchData)
        /// 只查找如下字段：客户ID，客户账号，客户名称，客户简称，手机，电话，地址，邮箱
        /// 只查找状态有效且为渠道的客户资料
        /// </summary>
        /// <param name="dsCondition">查找条件</param>
        /// <returns>查找内容</returns>
        public static DataSet SearchData(DataSet dsCondition)
        {
            byte[] tmpByte = null;
            if (dsCondition != null)
            {
                tmpByte = ZIP.CompressDS(dsCondition);
            }

            // The condition goes to CustomerSearchData; a null reply gives null instead of an
            // unpacked set.
            tmpByte = Service.GetService().CustomerSearchData(tmpByte);
            if (tmpByte == null)
                return null;

            return ZIP.DecompressDS(tmpByte);
        }
        #region 得到分区及昢程
        /// <summary>
        ///获得分区
        /// </summary>
        /// <param name="dsCondition"></param>
        /// <returns></returns>
        public static DataSet GetCustomerArea(DataSet dsCondition)
        {
            byte[] tmpByte = null;
            if (dsCondition != null)
            {
                tmpByte = ZIP.CompressDS(dsCondition);
            }

            // Same request shape as GetCustomerStep; only the service method differs.
            tmpByte = Service.GetService().CustomerGetCustomerArea(tmpByte);
            if (tmpByte == null)
                return null;

            return ZIP.DecompressDS(tmpByte);
        }
        /// <summary>
        /// 获得里程
        /// </summary>
        /// <param name="dsCondition"></param>
        /// <returns></returns>
        public static DataSet GetCustomerStep(DataSet dsCondition)
        {

            byte[] tmpByte = null;
            if (dsCondition != null)
            {
                tmpByte = ZIP.CompressDS(dsCondition);
            }

            // Same request shape as GetCustomerArea, sent to CustomerGetCustomerStep instead.
            tmpByte = Service.GetService().CustomerGetCustomerStep(tmpByte);
            if (tmpByte == null)
                return null;

            return ZIP.DecompressDS(tmpByte);
        }
        #endregion
        /// <summary>
        /// 判断客户是否本公司
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <returns></returns>
        public static bool IsSelfCustomer(string customer_ID)
        {
            // The bool answer comes straight from CustomerIsSelfCustomer.
            return Service.GetService().CustomerIsSelfCustomer(customer_ID);
        }

        /// <summary>
        /// 根据客户ID，从客户分组中获取客户记录，供移各划区使用
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static DataTable GetCustomerListByCustomerGroupForMoveIO(string customer_ID, string userNo)
        {
            byte[] tmpByte = Service.GetService().CustomerGetCustomerListByCustomerGroupForMoveIO(customer_ID, userNo);
            // A null reply returns null. Otherwise the reply is unpacked and its first table
            // returned.
            if (tmpByte == null)
                return null;

            DataSet tmpDs = ZIP.DecompressDS(tmpByte);

            return tmpDs.Tables[0];
        }

        /// <summary>
        /// 根据权限取得客户列表
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="rightType"></param>
        /// <param name="mathod"></param>
        /// <returns></returns>
        public static DataTable SelectDataByRight(string userNo, int rightType, string mathod)
        {
            // rightType and mathod are forwarded unchanged. SelectDataByEditRight is this call
            // with rightType fixed.
            byte[] tmpByte = Service.GetService().CustomerSelectDataByRight(userNo, rightType, mathod);
            DataSet dsCustomer = ZIP.DecompressDS(tmpByte);
            return dsCustomer.Tables[0];
        }

        /// <summary>
        /// 根据权限取得客户列表
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="mathod"></param>
        /// <returns></returns>
        public static DataTable SelectDataByEditRight(string userNo, string mathod)
        {
            // Fixes rightType at 2, so SelectDataByEditRight("U1", m) equals
            // SelectDataByRight("U1", 2, m).
            return SelectDataByRight(userNo, 2, mathod);
        }

        /// <summary>
        /// 根据客户ID得到客户DataSet
        /// </summary>
        /// <param name="customer_id"></param>
        /// <returns></returns>
        public static DataSet SelectByID(string customer_id)
        {
            // The whole DataSet is returned, not one table, and a null reply gives null.
            byte[] tmpByte = Service.GetService().CustomerSelectByID(customer_id);

            if (tmpByte == null)
                return null;

            return ZIP.DecompressDS(tmpByte);
        }

        /// <summary>
        /// 指定客户,从中取得指定表格记录的数据集
        /// </summary>
        /// <param name="customer_id"></param>
        /// <param name="tableList"></param>
        /// <returns></returns>
        public static DataSet SelectByID(string customer_id, string tableList)
        {
            // tableList goes to CustomerSelectByID2 as a single string. Otherwise the null
            // handling matches the one-argument SelectByID.
            byte[] tmpByte = Service.GetService().CustomerSelectByID2(customer_id, tableList);

            if (tmpByte == null)
                return null;

            return ZIP.DecompressDS(tmpByte);
        }

        /// <summary>
        /// Fetches credit data for one customer at the given date. A null reply gives null;
        /// otherwise the whole unpacked DataSet is returned.
        /// </summary>
        public static DataSet GetCustomerCreditData(string customer_ID, DateTime date)
        {
            byte[] tmpByte = Service.GetService().CustomerGetCustomerCreditData(customer_ID, date);

            if (tmpByte == null)
                return null;

            return ZIP.DecompressDS(tmpByte);
        }

        /// <summary>
        /// 根据客户列表和用户权限需见验证
        /// </summary>
        /// <param name="dsCustomer">客户列表</param>
        /// <param name="userNo">用户编号</param>
        /// <returns></returns>
        public static DataSet CheckCustomerListByRight(DataSet dsCustomer, string userNo)
        {
            byte[] tmpByte = null;

            if (dsCustomer != null)
                tmpByte = ZIP.CompressDS(dsCustomer);

            // The returned DataSet is the service's answer built from the sent bytes, not
            // dsCustomer changed in place. A null input sends null bytes.
            tmpByte = Service.GetService().CustomerCheckCustomerListByRight(tmpByte, userNo);

            if (tmpByte == null)
                return null;

            return ZIP.DecompressDS(tmpByte);
        }


        /// <summary>
        /// 查找客户(通过dataset方式查找，这样能扩充字段)
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <param name="schemeID"></param>
        /// <returns></returns>
        public static DataSet Find(DataSet dsFindCondition, Guid schemeID)
        {
            // Uses ZipService both ways and returns the entire DataSet, while Find(DataSet) uses
            // ZIP and returns only table 0.
            byte[] tmpByte = Service.GetService().CustomerFindEx(ZipService.CompressFromDataSet(dsFindCondition), schemeID);

            return ZipService.Decompress2DataSet(tmpByte);
        }

        /// <summary>
        /// 得到指定客户的库存
        /// </summary>
        /// <param name="customerID">客户ID</param>
        /// <returns></returns>
        public static DataTable GetCustomerStock(string customerID)
        {
            // Only the reply is packed; the customer ID goes as a plain string. Table 0 of the
            // ZipService-unpacked set is returned.
            byte[] tmpByte = Service.GetService().CustomerGetCustomerStock(customerID);
            DataSet dsCustomer = ZipService.Decompress2DataSet(tmpByte);
            return dsCustomer.Tables[0];
        }

        /// <summary>
        /// 按客户编号取营业员所在的部门
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <returns></returns>
        public static string GetBusinessManGroupByID(string customer_ID)
        {
            return Service.GetService().CustomerGetBusinessManGroupByID(customer_ID);
        }

        /// <summary>
        /// 门店调入单录入，判断要往这个仓调，这个仓在盘点日期内，是否有单据未过账
        /// </summary>
        /// <param name="dtEndDate"></param>
        /// <param name="dsCust"></param>
        /// <returns></returns>
        public static DataSet CheckPosDayBalance(DateTime dtEndDate, DataSet dsCust)
        {
            // The input is packed with ZIP.CompressDS, but the reply below is unpacked with
            // ZipService.Decompress2DataSet. This is the one method here that mixes the two
            // helpers.
            byte[] bCust = ZIP.CompressDS(dsCust);

            byte[] tmpByte = Service.GetService().CheckPosDayBalance(dtEndDate, bCust);

            return ZipService.Decompress2DataSet(tmpByte);
        }

        /// <summary>
        /// 查找客户(通过dataset方式查找，这样能扩充字段)
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="schemeID"></param>
        /// <returns></returns>
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize, Guid schemeID)
        {
            // The condition is packed with ZipService, and tmpByte is reused for the reply.
            byte[] tmpByte = ZipService.CompressFromDataSet(dsFindCondition);

            // pageIndex and pageSize are passed without range checks, so the paging rules are the
            // service's.
            tmpByte = Service.GetService().CustomerFindByPageIndex(tmpByte, pageIndex, pageSize, schemeID);

            return ZipService.Decompress2DataSet(tmpByte);
        }

        /// <summary>
        /// Pairs with FindByPageIndex: same ZipService packing of the condition and same schemeID.
        /// The service's count comes back as a plain int.
        /// </summary>
        public static int FindCount(DataSet dsFindCondition, Guid schemeID)
        {
            byte[] tmpByte = ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().CustomerFindCount(tmpByte, schemeID);
        }


        /// <summary>
        /// 获取客户渠道管理
        /// </summary>
        /// <param name="customerID"></param>
        /// <returns></returns>
        public static DataSet DsModeOperation(string customerID)
        {
            byte[] tmpByte = Service.GetService().DsModeOperation(customerID);
            // The reply is unpacked with ZipService and returned as is, with no null test of its
            // own.
            DataSet dsReturn = ZipService.Decompress2DataSet(tmpByte);


            return dsReturn;
        }
    }
}
