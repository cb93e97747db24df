/*
 * Client-side wrappers that let the application work with customer records, purchase receipts,
 * back-store applications and dealer returns over the remote Fgs service. Most methods get the
 * service proxy from Service.GetFgsService(), compress any DataSet argument into a byte array,
 * call the matching remote method and decompress the byte reply back into a DataSet, often handing
 * the caller only its first table. RegentZip.ZIP handles compression in most calls, while a few
 * customer methods use Torvoza.Core.ZipService for one or both legs, so each remote method must
 * reply in the format its wrapper decompresses. The classes declare no fields and keep no state
 * between calls, so methods can be called in any order; a few overloads simply delegate to a
 * sibling with a fixed argument.
 */
namespace Torvoza.Fgs.Agent
{
    using Torvoza.Fgs.Agent.FgsService;
    using System;
    using System.Data;

    /// <summary>
    /// 客户 的摘要说明。
    /// </summary>
    public class Customer
    {
        /// <summary>
        /// Deletes by a scheme Guid rather than a customer id, and hands back the service's integer
        /// result without reading it, so callers must interpret the code themselves.
        /// </summary>
        public static int DeleteByIDForSechem(Guid SchemeID)
        {
            return Service.GetFgsService().CustomerDeleteByIdForScheme(SchemeID);
        }

        /// <summary>
        /// Sends the customer set compressed with RegentZip and reads the reply with
        /// Torvoza.Core.ZipService, so both helpers must agree on one wire format or this call
        /// fails.
        /// </summary>
        public static DataSet CheckPosDayBalance(DateTime dtEndDate, DataSet dsCust)
        { 
            // dsCust is compressed without a null check, unlike the wrappers further down that
            // send a null buffer when no DataSet is given.
            Byte[] bytBuf = RegentZip.ZIP.CompressDS(dsCust); 
 
            Byte[] bytRetBuf = Service.GetFgsService().CheckPosDayBalance(dtEndDate, bytBuf);
            // The whole decompressed DataSet is returned rather than its first table, so callers
            // can reach every table the service sends back.
            return Torvoza.Core.ZipService.Decompress2DataSet(bytRetBuf); 
        }

		/// <summary>
		/// The integer comes straight from CustomerDeleteByID; this wrapper neither checks nor
		/// translates it.
		/// </summary>
		public static int DeleteByID(string customerID, string userNo)
		{
			return Service.GetFgsService().CustomerDeleteByID( customerID, userNo);
		}

		/// <summary>
		/// The whole DataSet, with all its tables and row states, is compressed and sent in one
		/// call; isModify and customerId travel beside it so the service can tell an update from an
		/// insert.
		/// </summary>
		public static string Save(DataSet dsCustomer, bool isModify, string customerId, string userNo)
		{   
			Byte[] bytBuf = RegentZip.ZIP.CompressDS(dsCustomer);
			// The returned string is passed on untouched, so whatever identifier or message the
			// service produces reaches the caller as is.
			return Service.GetFgsService().CustomerSave(bytBuf, isModify, customerId, userNo);
        }

        /// <summary>
        /// Only the first table of the decompressed reply is returned; any further tables in the
        /// service's set are dropped here.
        /// </summary>
        public static DataTable GetShowScheme()
        {
            Byte[] buf = Service.GetFgsService().CustomerGetShowScheme();
            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        /// <summary>
        /// Same shape as GetShowScheme but against the scheme list endpoint; the caller receives
        /// Tables[0] and nothing else.
        /// </summary>
        public static DataTable GetShowSchemeList()
        {
            Byte[] buf = Service.GetFgsService().CustomerGetShowSchemeList();
            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        //得到模块客户显示字段
        public static DataTable GetModuleShowFields()
        {
            // Reads the module's customer display fields as a single table, again taking only the
            // first table of the reply.
            Byte[] buf = Service.GetFgsService().CustomerGetModuleShowFields();
            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        //根据ID获取显示方案
        public static DataTable SelectSchemeByID(Guid SchemeID)
        {
            // The Guid is the same kind of scheme key that DeleteByIDForSechem takes, so a scheme
            // read here can be removed there.
            Byte[] buf = Service.GetFgsService().CustomerSelectSchemeByID(SchemeID);
            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        //保存自定义显示模式
        public static void SaveShowSchemeData(DataSet dsData)
        {
            // buf stays null when dsData is null, so the service receives a null payload instead
            // of a compressed empty set and decides for itself what that means.
            Byte[] buf = null;
            if(dsData!=null)
                buf = RegentZip.ZIP.CompressDS(dsData);

            // Nothing is returned, so a failed save can only surface as an exception thrown by the
            // service call.
            Service.GetFgsService().CustomerSaveShowSchemeData(buf);
        }

        public static DataTable GetCustomerInfoByID(string customerID)
        {
            // The reply has no null check before decompression, unlike GetCustomerAddressList, so
            // this wrapper expects the service to send a buffer for every id.
            Byte[] buf = Service.GetFgsService().CustomerGetCustomerInfoByID(customerID);
            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        public static DataTable GetCustomerInfoByUserNoWithChannel(string userNo)
        {
            // Looks customers up by user number rather than customer id; the channel filtering is
            // done by the remote method, not here.
            Byte[] buf = Service.GetFgsService().CustomerGetCustomerInfoByUserNoWithChannel(userNo);
            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        public static DataTable  Find(DataSet dsFindCondition)
        { 
		    // The search conditions travel as a compressed DataSet and the matches come back the
		    // same way; this overload uses RegentZip on both legs and returns only Tables[0],
		    // while the schemeID overload returns the whole set.
		    Byte[] bytBuf = Service.GetFgsService().CustomerFind(RegentZip.ZIP.CompressDS(dsFindCondition));
			DataSet ds = RegentZip.ZIP.DecompressDS(bytBuf);
            return ds.Tables[0]; 
        }

        public static DataTable SelectAllCustomerAccounts()
        {
            // Returns the first table of all customer accounts with no filter applied on this
            // side.
            Byte[] buf = Service.GetFgsService().CustomerSelectAllCustomerAccounts();
            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        public static DataTable SelectAllCustomerAccountsByRight(string userNo, bool editRight)
        {
            // Passes userNo and editRight through so the service can narrow the rows to what that
            // user may see or edit; editRight selects whether the edit right is the one checked.
            Byte[] buf = Service.GetFgsService().CustomerSelectAllCustomerAccountsByRight(userNo, editRight);
            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        public static DataTable SelectCustomerAccountsByID(string customer_ID)
        {
            // Accounts for one customer id, returned as the first table of the reply.
            Byte[] buf = Service.GetFgsService().CustomerSelectCustomerAccountsByID(customer_ID);
            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        public static DataTable SelectAllCustomerFreightCorp()
        {
            // Unfiltered freight-corporation rows, following the same
            // decompress-and-take-first-table pattern as the account calls above.
            Byte[] buf = Service.GetFgsService().CustomerSelectAllCustomerFreightCorp();
            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        public static DataTable SelectAllCustomerFreightCorpByRight(string userNo,bool editRight)
        {
            // Right-filtered counterpart of SelectAllCustomerFreightCorp; userNo and editRight
            // work as in SelectAllCustomerAccountsByRight.
            Byte[] buf = Service.GetFgsService().CustomerSelectAllCustomerFreightCorpByRight(userNo,editRight);
            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        public static DataTable SelectCustomerFreightCorpByID(string customer_ID)
		{
			 // Freight corporations for a single customer id, taken from the first table of the
			 // reply.
			 Byte[] buf =Service.GetFgsService().CustomerSelectCustomerFreightCorpByID(customer_ID);
			 DataSet ds = RegentZip.ZIP.DecompressDS(buf);
			 return ds.Tables[0];
        }

		public static  string GetCustomerMathod(string customer_ID)
		{
			// Returns the service's string for GetCustomerMathod unchanged; no parsing happens
			// here.
			return Service.GetFgsService().CustomerGetCustomerMathod(customer_ID);
		}

        public static string GetDefaultPriceCustomer(string customer_ID)
        {
            // Calls a remote method named without the Customer prefix that the other wrappers in
            // this class use; the string reply is passed through.
            return Service.GetFgsService().GetDefaultPriceCustomer(customer_ID);
        }

        /// <summary>
        /// columnNames is a comma-separated list of columns such as "Customer_ID,Abbrev", sent as
        /// text so the service selects just those columns for customer_id.
        /// </summary>
        public static DataTable SelectData(string customer_id, string columnNames)
        {
            Byte[] buf = Service.GetFgsService().CustomerSelectData(customer_id, columnNames);
            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        public static DataTable SelectParentChannel(string customer_id)
        {
            // Default overload: asks for the two columns Customer_ID and Abbrev, so a caller
            // needing more columns must use the two-argument form.
            return Customer.SelectParentChannel(customer_id, "Customer_ID,Abbrev");
        }

        public static DataTable SelectParentChannel(string customer_id, string columnNames)
        {
            // Decompresses the reply and returns Tables[0], which holds the parent-channel rows
            // with the requested columns.
            Byte[] buf = Service.GetFgsService().CustomerSelectParentChannel(customer_id, columnNames);
            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        /// <summary>
        /// Four-argument form sends frmID, toID and billType to CustomerSelectParentChannel2, a
        /// different remote method from the two shorter overloads.
        /// </summary>
        public static DataTable SelectParentChannel(string frmID, string toID, int billType, string columnNames)
        {
            Byte[] buf = Service.GetFgsService().CustomerSelectParentChannel2(frmID, toID, billType, columnNames);
            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        public static DataTable SelectParentChannelByBatch(DataSet dsChannel, int billType, string columnNames)
        {
            // A null dsChannel becomes a null payload rather than a compressed empty set.
            Byte[] bytDS = null;
            if (dsChannel != null)
                bytDS = RegentZip.ZIP.CompressDS(dsChannel);
            Byte[] buf = Service.GetFgsService().CustomerSelectParentChannelByBatch(bytDS, billType, columnNames);
            // A null reply makes this method return a null table instead of decompressing, so
            // callers must check for null before reading rows.
            if (buf == null)
                return null;

            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        public static bool IsNotSendMobileMsg(string customerId)
        {
            // Boolean answer comes straight from the service; nothing is cached, so each call goes
            // over the wire again.
            return Service.GetFgsService().IsNotSendMobileMsg(customerId);
        }

        public static DataSet GetCustomerDataSetByUserNo(string userNo)
        {
            Byte[] buf = Service.GetFgsService().GetCustomerDataSetByUserNo(userNo);

            // A null buffer is turned into a null DataSet here so that DecompressDS is never
            // handed null.
            if (buf == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf);
		}

        public static bool IsEmporium(string customerId)
        {
            // Plain pass-through of the service's boolean for the given customer id.
            return Service.GetFgsService().IsEmporium(customerId);
        }

        public static DataTable GetCustomerAddressList(string customerId)
        {
            Byte[] buf = Service.GetFgsService().GetCustomerAddressList(customerId);
            // First of two guards: a null reply returns null before decompression is attempted.
            if (buf == null)
                return null;

            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            // Second guard: if decompression yields no DataSet, null is returned instead of
            // indexing Tables on a null reference.
            if (ds == null)
                return null;

            return ds.Tables[0];
        }

        public static DataSet SelectCustomerListByRegion(string region, string userNo)
        {
            // Region and user number both go to the service, which does the filtering; a null
            // reply becomes a null DataSet.
            Byte[] buf = Service.GetFgsService().SelectCustomerListByRegion(region, userNo);
            if (buf == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf);
        }
        public static DataSet GetCustomerCreditAudit(DataSet dsCustomer)
        {
            // Null dsCustomer is sent as a null buffer, matching the pattern used by the other
            // compress-if-present wrappers.
            Byte[] buf = null;
            if (dsCustomer != null)
                buf = RegentZip.ZIP.CompressDS(dsCustomer);

            // Calls the plain credit-audit endpoint; the two-argument overload below calls
            // GetCustomerCreditAuditEx and adds the user number.
            Byte[] bufRet = Service.GetFgsService().GetCustomerCreditAudit(buf);
            if (bufRet == null)
                return null;

            return RegentZip.ZIP.DecompressDS(bufRet);
        }

        public static DataSet GetCustomerCreditAudit(DataSet dsCustomer, string userNo)
        {
            Byte[] buf = null;
            if (dsCustomer != null)
                buf = RegentZip.ZIP.CompressDS(dsCustomer);

            // Same flow as the one-argument overload, but the user number goes along so the Ex
            // endpoint can apply it; a null reply still gives a null DataSet.
            Byte[] bufRet = Service.GetFgsService().GetCustomerCreditAuditEx(buf, userNo);
            if (bufRet == null)
                return null;

            return RegentZip.ZIP.DecompressDS(bufRet);
        }

        public static void UpdateCustomerOverCredit(DataSet dsCustomer)
        {
            // As in the credit-audit calls, a missing DataSet is sent as a null buffer.
            Byte[] buf = null;
            if (dsCustomer != null)
                buf = RegentZip.ZIP.CompressDS(dsCustomer);

            // No result comes back, so success is only known by the absence of an exception from
            // the service call.
            Service.GetFgsService().UpdateCustomerOverCredit(buf);
        }

        public static DataSet SearchData(DataSet dsCondition)
        {
            Byte[] buf = null;
            if (dsCondition != null)
                buf = RegentZip.ZIP.CompressDS(dsCondition);

            // Search conditions go out compressed and the whole result set comes back, not just
            // its first table.
            Byte[] bufRet = Service.GetFgsService().CustomerSearchData(buf);
            if (bufRet == null)
                return null;

            return RegentZip.ZIP.DecompressDS(bufRet);
        }

        public static DataSet GetCustomerArea(DataSet dsCondition)
        {
            Byte[] buf = null;
            if (dsCondition != null)
                buf = RegentZip.ZIP.CompressDS(dsCondition);

            // Same compress-call-decompress shape as SearchData, against the customer area
            // endpoint.
            Byte[] bufRet = Service.GetFgsService().CustomerGetCustomerArea(buf);
            if (bufRet == null)
                return null;

            return RegentZip.ZIP.DecompressDS(bufRet);
        }

        public static DataSet GetCustomerStep(DataSet dsCondition)
        {
            Byte[] buf = null;
            if (dsCondition != null)
                buf = RegentZip.ZIP.CompressDS(dsCondition);

            // Same pattern again for customer step data; a null reply ends in a null DataSet.
            Byte[] bufRet = Service.GetFgsService().CustomerGetCustomerStep(buf);
            if (bufRet == null)
                return null;

            return RegentZip.ZIP.DecompressDS(bufRet);
        }

        public static bool IsSelfCustomer(string customer_ID)
        {
            // Boolean from CustomerIsSelfCustomer returned as is.
            return Service.GetFgsService().CustomerIsSelfCustomer(customer_ID);
        }

        public static DataTable GetCustomerListByCustomerGroupForMoveIO(string customer_ID, string userNo)
        {
            Byte[] buf = Service.GetFgsService().CustomerGetCustomerListByCustomerGroupForMoveIO(customer_ID, userNo);
            // A null reply returns a null table; the decompressed set is then indexed without a
            // second null check.
            if (buf == null)
                return null;

            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        public static DataTable SelectDataByRight(string userNo, int rightType, string mathod)
        {
            // rightType and mathod are forwarded unchanged; the first table of the reply is
            // returned.
            Byte[] buf = Service.GetFgsService().CustomerSelectDataByRight(userNo, rightType, mathod);
            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        public static DataTable SelectDataByEditRight(string userNo, string mathod)
        {
            // Fixes rightType at 2 and otherwise behaves exactly like SelectDataByRight, including
            // returning only the first table.
            return Customer.SelectDataByRight(userNo, 2, mathod);
        }

        public static DataSet SelectByID(string customer_id)
        {
            // Returns the full DataSet for one customer, or null when the service sends no buffer.
            Byte[] buf = Service.GetFgsService().CustomerSelectByID(customer_id);
            if (buf == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf);
        }

        public static DataSet SelectByID(string customer_id, string tableList)
        {
            // tableList lets the caller name which tables to load, and the call goes to
            // CustomerSelectByID2 rather than CustomerSelectByID.
            Byte[] buf = Service.GetFgsService().CustomerSelectByID2(customer_id, tableList);
            if (buf == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf);
        }

        public static DataSet GetCustomerCreditData(string customer_ID, DateTime date)
        {
            // Credit data is asked for as of the given date; the DateTime is passed through
            // without adjustment here.
            Byte[] buf = Service.GetFgsService().CustomerGetCustomerCreditData(customer_ID, date);
            if (buf == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf);
        }

        public static DataSet CheckCustomerListByRight(DataSet dsCustomer, string userNo)
        {
            Byte[] buf = null;
            // The customer list to check is compressed only when present; the checked set comes
            // back whole, or null when the service sends nothing.
            if (dsCustomer != null)
                buf = RegentZip.ZIP.CompressDS(dsCustomer);

            Byte[] retBuf = Service.GetFgsService().CustomerCheckCustomerListByRight(buf, userNo);
            if (retBuf == null)
                return null;

            return RegentZip.ZIP.DecompressDS(retBuf);
        }

        /// <summary>
        /// Uses Torvoza.Core.ZipService on both legs, unlike the RegentZip-based Find overload, and
        /// returns the whole set.
        /// </summary>
        public static DataSet Find(DataSet dsFindCondition, Guid schemeID)
        {
            Byte[] buf = Service.GetFgsService().CustomerFindEx(Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition), schemeID); 
			// The reply is decompressed without a null check, so this overload expects the service
			// always to return a buffer.
			return Torvoza.Core.ZipService.Decompress2DataSet(buf); 
        }

        /// <summary>
        /// Decompresses with Torvoza.Core.ZipService, so the service must reply in that format.
        /// </summary>
        public static DataTable GetCustomerStock(string customerID)
        {
            Byte[] buf = Service.GetFgsService().CustomerGetCustomerStock(customerID);
            DataSet ds = Torvoza.Core.ZipService.Decompress2DataSet(buf);
            // Only the first table of the stock reply is handed back.
            return ds.Tables[0];
        }

        public static string GetBusinessManGroupByID(string customer_ID)
        {
            // String from CustomerGetBusinessManGroupByID passed through unchanged.
            return Service.GetFgsService().CustomerGetBusinessManGroupByID(customer_ID);
        }

        /// <summary>
        /// 是否是合营客户
        /// Is Joint Operation
        /// </summary>
        /// <param name="customer_id">客户编号</param>
        /// <returns>true/false</returns>
        public static bool IsJointOperation(string customer_id)
        {
            // Boolean from CustomerIsJointOperation returned as is, with no caching between calls.
            return Service.GetFgsService().CustomerIsJointOperation(customer_id);
        }

        /// <summary>
        /// 客户在途库存已结存的最大日期
        /// </summary>
        public static DateTime GetCustomerMaxHCStockForWayDate(string customer_ID)
        {
            // The DateTime is whatever the service returns; this wrapper adds no default for a
            // customer without stock rows.
            return Service.GetFgsService().CustomerGetCustomerMaxHCStockForWayDate(customer_ID);
        }
    }

    /// <summary>
    /// 实际进货单 的摘要说明。
    /// </summary>
    public class PuReceipt
    {
        /// <summary>
        /// 取所有记录
        /// Select All
        /// </summary>
        /// <returns>DataTable</returns>
        public static DataTable SelectAll(PuReceiptBillType billType)
        {
            // billType picks which kind of receipt the service lists; the same enum accompanies
            // the delete, save, post and bookkeeping calls in this class.
            Byte[] buf = Service.GetFgsService().PuReceiptSelectAll(billType);
            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        /// <summary>
        /// 取所有记录
        /// Select All by Right
        /// </summary>
        /// <param name="userNo">用户编号  user No</param>
        /// <param name="editRight">是否取修改权 Edit Right?</param>
        /// <returns>DataTable</returns>
        public static DataTable SelectAllByRight(string userNo, bool editRight, PuReceiptBillType billType)
        {
            // Right-filtered listing: userNo, editRight and billType all go to the service, and
            // only the first table of the reply is returned.
            Byte[] buf = Service.GetFgsService().PuReceiptSelectAllByRight(userNo, editRight, billType);
            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        /// <summary>
        /// 根据ID取记录
        /// get Data By ID
        /// </summary>      
        /// <param name="puReceiptID">puReceiptID编号(PK) puReceiptID ID</param>
        /// <returns>DataSet</returns>
        public static DataSet SelectByID(string puReceiptID)
        {
            // Returns the whole DataSet for one receipt; unlike the list calls, no table is picked
            // out.
            Byte[] buf = Service.GetFgsService().PuReceiptSelectByID(puReceiptID);
            return RegentZip.ZIP.DecompressDS(buf);
        }


        /// <summary>
        /// 根据ID删除
        /// 返回值：0成功 >0删除失败（存在关联表）< 0删除失败（已审核）
        /// delete by ID
        /// </summary>
        /// <param name="puReceiptID">puReceiptID编号(PK) puReceiptID ID</param>
        /// <param name="userNo">用户编号 user ID</param>
        /// <returns>int</returns>
        public static int DeleteByID(string puReceiptID, string userNo, PuReceiptBillType billType)
        {
            // The integer from PuReceiptDeleteByID is passed back untouched, so the return codes
            // described above are produced by the service.
            return Service.GetFgsService().PuReceiptDeleteByID(puReceiptID, userNo, billType);
        }

        /// <summary>
        /// 保存记录(增,删,改)
        /// Save(Create Modfiy Delete)
        /// </summary>
        /// <param name="ds">数据集 DataSet</param>
        /// <param name="isModify">是否修改 Modify?</param>
        /// <param name="puReceiptID">puReceiptID编号(PK) puReceiptID ID</param>
        /// <param name="userNo">用户编号 user ID</param>
        /// <returns> string puReceiptID</returns>
		public static string Save(DataSet ds, bool isModify, string puReceiptID, string userNo, PuReceiptBillType billType)
        {
			// The receipt DataSet is compressed inline with no null guard before being sent with
			// isModify, the id, the user and billType.
			return Service.GetFgsService().PuReceiptSave(RegentZip.ZIP.CompressDS(ds), isModify, puReceiptID, userNo, billType);
        }

        /// <summary>
        /// 根据查询条件取记录
        /// find Data 
        /// </summary>
        /// <param name="dsFindCondition">dsFindCondition</param>
        /// <returns>DataSet</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            // Find conditions are compressed inline and the matches returned as the reply's first
            // table.
            Byte[] buf = Service.GetFgsService().PuReceiptFind(RegentZip.ZIP.CompressDS(dsFindCondition));
   			DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
		}

        /// <summary>
        /// 过帐
        /// Post
        /// </summary>
        /// <param name="puReceiptID">ID</param>
        /// <param name="userNo">userNo</param>
        /// <returns>int</returns>
        public static int Post(string puReceiptID, string userNo, PuReceiptBillType billType)
        {
            // Posting result is the service's integer, returned without checks.
            return Service.GetFgsService().PuReceiptPost(puReceiptID, userNo, billType);
        }

        /// <summary>
        /// 记账
        /// Ji Zhang
        /// </summary>
        /// <param name="puReceiptID">puReceiptID</param>
        /// <param name="userNo">userNo</param>
        public static void JiZhang(string puReceiptID, string userNo, PuReceiptBillType billType)
        {
            // JiZhang returns nothing, so a failure can only show as an exception from the remote
            // call.
            Service.GetFgsService().PuReceiptJiZhang(puReceiptID, userNo, billType);
        }

        /// <summary>
        /// 预览打印数据
        /// GetPrintDataByID
        /// </summary>
        /// <param name="puReceiptID">ID</param>
        /// <returns>DataSet</returns>
        public static DataSet GetPrintDataByID(string puReceiptID)
        {
            // Print data is returned as the full decompressed DataSet so a report can read several
            // tables.
            Byte[] buf = Service.GetFgsService().PuReceiptGetPrintDataByID(puReceiptID);
            return RegentZip.ZIP.DecompressDS(buf);
        }

        /// <summary>
        /// 是否进货通知单已被引用
        /// </summary>
        /// <param name="arrivalID">进货通知单ID</param>
        /// <returns>被引用成功返回真,否则返回假</returns>
        public bool ArrivalIDIsBeQuoted(string arrivalID)
        {
            // Declared without static, unlike the other members here, so it is called on a
            // PuReceipt instance; the boolean still comes straight from the service.
            return Service.GetFgsService().PuReceiptArrivalIDIsBeQuoted(arrivalID);
        }
        
        /// <summary>
        /// 是否进商品退货单已被引用
        /// </summary>
        /// <param name="dealereturnID">商品退货单ID</param>
        /// <returns>被引用成功返回真,否则返回假</returns>
        public static bool DealereturnIDIsBeQuoted(string dealereturnID)
        {
            // True when the service reports the dealer return id as already referenced by a
            // purchase receipt.
            return Service.GetFgsService().PuReceiptDealereturnIDIsBeQuoted(dealereturnID);
        }

        /// <summary>
        /// 是否采购入库通知单已被引用
        /// </summary>
        /// <param name="renoticeId">采购入库通知单ID</param>
        /// <returns>被引用成功返回真,否则返回假</returns>
        public static bool RenoticeIDIsBeQuoted(string renoticeId)
        {
            // Same check for a purchase receipt notice id, answered by
            // PuReceiptRenoticeIDIsBeQuoted.
            return Service.GetFgsService().PuReceiptRenoticeIDIsBeQuoted(renoticeId);
        }

        /// <summary>
        /// 是否商品交货单已被引用
        /// 
        /// </summary>
        /// <param name="deliveryID">商品交货单ID</param>
        /// <returns>被引用成功返回真,否则返回假</returns>
        public static bool DeliveryIDIsBeQuoted(string deliveryID)
        {
            // Same check for a delivery id, answered by the PuReceipt endpoint rather than the
            // PuReNotice one.
            return Service.GetFgsService().PuReceiptDeliveryIDIsBeQuoted(deliveryID);
        }

        /// <summary>
        /// 取得吊牌详细信息
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="id">当billType为 ArrivalType时为进货通知单ID,否则为采购入库通知单ID</param>
        /// <returns>一个数据集，该数据集记录（数量，颜色名称，颜色编号，规格名称，规格編號，商品名称，商品编号，商品简称）</returns>
        public static DataSet SelectGoodsLabelByID(PuReceiptBillType billType, string id)
        {
            // billType decides how the service reads id, as the parameter notes describe; a null
            // reply returns null instead of being decompressed.
            Byte[] buf = Service.GetFgsService().PuReceiptSelectGoodsLabelByID(billType, id);
            if (buf == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf);
        }
        /// <summary>
        /// 获取实际进货单及进货通知单（新增/编辑界面 Tool=》现实总函数中【(2)按通知单导入(R)】）
        /// </summary>
        /// <param name="dsPureceiptData">实际进货单(新增/修改)DataSet</param>
        /// <param name="arrivalID">进货通知单ID</param>
        /// <param name="puereiptID">实际进货ID</param>
        /// <returns></returns>
        public static DataSet GetArrivalAndPureceiptChange(DataSet dsPureceiptData, string arrivalID, string puereiptID)
        {
            // The in-progress receipt DataSet is compressed only when given, so a new receipt can
            // be sent as a null payload.
            Byte[] buf = null;
            if (dsPureceiptData != null)
                buf = RegentZip.ZIP.CompressDS(dsPureceiptData);

            // arrivalID and puereiptID go with the data so the service can merge the arrival
            // notice into the receipt; the merged set comes back whole, or null when nothing is
            // returned.
            Byte[] retBuf = Service.GetFgsService().PuReceiptGetArrivalAndPureceiptChange(buf, arrivalID, puereiptID);
            if (retBuf == null)
                return null;

            return RegentZip.ZIP.DecompressDS(retBuf);
        }
    }

    /// <summary>
    /// 退仓申请单 的摘要说明。 
    /// </summary>
    public class ScBackstoreApply
    {
        /// <summary>
        /// 根据ID取记录
        /// get Data By ID
        /// </summary>      
        /// <param name="scBackstoreApplyID">scBackstoreApplyID编号(PK) scBackstoreApplyID ID</param>
        /// <returns>DataSet</returns>
        public static DataSet SelectByID(string scBackstoreApplyID)
        {
            // Returns the full DataSet for one back-store application.
            Byte[] buf = Service.GetFgsService().ScBackstoreApplySelectByID(scBackstoreApplyID);
            return RegentZip.ZIP.DecompressDS(buf);
        }

        /// <summary>
        /// 根据ID删除
        /// 返回值：0成功 >0删除失败（存在关联表）< 0删除失败（已审核）
        /// delete by ID
        /// </summary>
        /// <param name="scBackstoreApplyID">scBackstoreApplyID编号(PK) scBackstoreApplyID ID</param>
        /// <param name="userNo">用户编号 user ID</param>
        /// <returns>int</returns>
        public static int DeleteByID(string scBackstoreApplyID, string userNo)
        {
            // Unlike the PuReceipt delete, no billType is taken; the integer result is the
            // service's own.
            return Service.GetFgsService().ScBackstoreApplyDeleteByID(scBackstoreApplyID, userNo);
        }

        /// <summary>
        /// 保存记录(增,删,改)
        /// Save(Create Modfiy Delete)
        /// </summary>
        /// <param name="ds">数据集 DataSet</param>
        /// <param name="isModify">是否修改 Modify?</param>
        /// <param name="scBackstoreApplyID">scBackstoreApplyID编号(PK) scBackstoreApplyID ID</param>
        /// <param name="userNo">用户编号 user ID</param>
        /// <returns> string scBackstoreApplyID</returns>
		public static string Save(DataSet ds, bool isModify, string scBackstoreApplyID, string userNo)
        {
			// The DataSet is compressed inline without a null guard and sent with isModify, the id
			// and the user.
			return Service.GetFgsService().ScBackstoreApplySave(RegentZip.ZIP.CompressDS(ds), isModify, scBackstoreApplyID, userNo);
        }

        /// <summary>
        /// 根据查询条件取记录
        /// find Data 
        /// </summary>
        /// <param name="dsFindCondition">dsFindCondition</param>
        /// <returns>DataSet</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            // Conditions go out compressed and the first table of the reply is returned.
            Byte[] buf = Service.GetFgsService().ScBackstoreApplyFind(RegentZip.ZIP.CompressDS(dsFindCondition));
   			DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
		}

        /// <summary>
        /// 过帐
        /// Post
        /// </summary>
        /// <param name="scBackstoreApplyID">ID</param>
        /// <param name="userNo">userNo</param>
        /// <returns>int</returns>
        public static int Post(string scBackstoreApplyID, string userNo)
        {
            // Post result comes back as the service's integer, unchanged.
            return Service.GetFgsService().ScBackstoreApplyPost(scBackstoreApplyID, userNo);
        }

        /// <summary>
        /// 预览打印数据
        /// GetPrintDataByID
        /// </summary>
        /// <param name="scBackstoreApplyID">ID</param>
        /// <returns>DataSet</returns>
        public static DataSet GetPrintDataByID(string scBackstoreApplyID)
        {
            // Whole print DataSet is returned for the report to read.
            Byte[] buf = Service.GetFgsService().ScBackstoreApplyGetPrintDataByID(scBackstoreApplyID);
            return RegentZip.ZIP.DecompressDS(buf);
        }

        /// <summary>
        /// 退仓/还仓单 剩余/超出数量
        /// Get BackstoreAndPickArticle Remain Detail
        /// </summary>
        /// <param name="scBackstoreApplyID">退仓单申请ID</param>
        /// <param name="backBillPosted">是否只取已过帐的退【还】仓单</param>
        /// <returns>Data detail</returns>
        public static DataTable GetRemainDetail(string scBackstoreApplyID, bool backBillPosted)
        {
            // backBillPosted is forwarded so the service can count only posted return bills; the
            // first table of the reply holds the remaining or excess quantities.
            Byte[] buf = Service.GetFgsService().ScBackstoreApplyGetRemainDetail(scBackstoreApplyID, backBillPosted);
            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        /// <summary>
        /// 店铺的返修申请单列表
        /// </summary>
        public static DataSet GetScBackstoreApplyList(string shopID)
        {
            // A null buffer gives a null DataSet; otherwise the full list for the shop is
            // decompressed and returned.
            byte[] buff = Service.GetFgsService().ScBackstoreApplyGetScBackstoreApplyList(shopID);
            if (buff == null)
                return null;
            return RegentZip.ZIP.DecompressDS(buff);
        }
    }

    /// <summary>
    /// 商品退货单 的摘要说明。
    /// </summary>
    public class Dealereturn
    {
        /// <summary>
        /// 根据ID取记录
        /// get Data By ID
        /// </summary>      
        /// <param name="dealereturnID">dealereturnID编号(PK) dealereturnID ID</param>
        /// <returns>DataSet</returns>
        public static DataSet SelectByID(string dealereturnID)
        {
            // Reads go through the generic MathodRouting endpoint with the code 56, the same value
            // that Find and GetPrintDataByID pass, so the three must stay in step if the code
            // changes.
            Byte[] buf = Service.GetFgsService().MathodRoutingSelectByID(56, dealereturnID);
            return RegentZip.ZIP.DecompressDS(buf);
        }

        /// <summary>
        /// 根据ID删除
        /// 返回值：0成功 >0删除失败（存在关联表）< 0删除失败（已审核）
        /// delete by ID
        /// </summary>
        /// <param name="dealereturnID">dealereturnID编号(PK) dealereturnID ID</param>
        /// <param name="userNo">用户编号 user ID</param>
        /// <returns>int</returns>
        public static int DeleteByID(string dealereturnID, string userNo, DealereturnBillType billType)
        {
            // Deletion uses the dedicated DealereturnDeleteByID endpoint with billType rather than
            // the routing endpoint used for reads.
            return Service.GetFgsService().DealereturnDeleteByID(dealereturnID, userNo, billType);
        }

        /// <summary>
        /// 保存记录(增,删,改)
        /// Save(Create Modfiy Delete)
        /// </summary>
        /// <param name="ds">数据集 DataSet</param>
        /// <param name="isModify">是否修改 Modify?</param>
        /// <param name="dealereturnID">dealereturnID编号(PK) dealereturnID ID</param>
        /// <param name="userNo">用户编号 user ID</param>
        /// <returns> string dealereturnID</returns>
		public static string Save(DataSet ds, bool isModify, string dealereturnID, string userNo, DealereturnBillType billType)
        {
			// The DataSet is compressed inline and saved through DealereturnSave with billType;
			// the returned string is passed through.
			return Service.GetFgsService().DealereturnSave(RegentZip.ZIP.CompressDS(ds), isModify, dealereturnID, userNo, billType);
        }

        /// <summary>
        /// 根据查询条件取记录
        /// find Data 
        /// </summary>
        /// <param name="dsFindCondition">dsFindCondition</param>
        /// <returns>DataSet</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            // The condition set is compressed before the routing call, which carries the same code
            // 56 as SelectByID.
            Byte[] bytDSFind = RegentZip.ZIP.CompressDS(dsFindCondition);
            Byte[] bufRet = Service.GetFgsService().MathodRoutingFind(56, bytDSFind);
            DataSet ds = RegentZip.ZIP.DecompressDS(bufRet);
            // Only the first table of the decompressed result is returned.
            return ds.Tables[0];
        }

        /// <summary>
        /// 过帐
        /// Post
        /// </summary>
        /// <param name="dealereturnID">ID</param>
        /// <param name="IsUpdateRenoticeFlag"></param>
        /// <param name="userNo">userNo</param>
        /// <returns>int</returns>
        public static int Post(string dealereturnID, string userNo, DealereturnBillType billType, bool IsUpdateRenoticeFlag)
        {
            // IsUpdateRenoticeFlag is forwarded as is; whether and how the notice is updated while
            // posting is decided by the service.
            return Service.GetFgsService().DealereturnPost(dealereturnID, userNo, billType, IsUpdateRenoticeFlag);
        }

        /// <summary>
        /// 预览打印数据
        /// GetPrintDataByID
        /// </summary>
        /// <param name="dealereturnID">ID</param>
        /// <returns>DataSet</returns>
        public static DataSet GetPrintDataByID(string dealereturnID)
        {
            // Print data also goes through the routing endpoint with code 56 and is returned as a
            // whole DataSet.
            Byte[] buf = Service.GetFgsService().MathodRoutingGetPrintDataByID(56, dealereturnID);
            return RegentZip.ZIP.DecompressDS(buf);
        }

        /// <summary>
        /// 预览打印数据 竖打纸张
        /// GetPrintDataByID
        /// </summary>
        /// <param name="dealereturnID">ID</param>
        /// <returns>DataSet</returns>
        public static DataSet GetPrintSizeVerticalDataByID(string dealereturnID)
        {
            // Vertical-paper print data uses its own endpoint instead of the routing one.
            Byte[] buf = Service.GetFgsService().DealereturnGetPrintSizeVerticalDataByID(dealereturnID);
            return RegentZip.ZIP.DecompressDS(buf);
        }

        /// <summary>
        /// 零售通知单是否被引用
        /// </summary>
        /// <param name="reNoticeID">零售通知单ID</param>
        /// <returns>被引用返回真,否则返回假</returns>
        public static bool ReNoticeIDIsBeQuoted(string reNoticeID)
        {
            // Boolean answer from DealereturnReNoticeIDIsBeQuoted, passed through.
            return Service.GetFgsService().DealereturnReNoticeIDIsBeQuoted(reNoticeID);
        }

        /// <summary>
        /// 采购入库通知单是否被引用
        /// </summary>
        /// <param name="puReNoticeID">采购入库通知单ID</param>
        /// <returns>被引用返回真,否则返回假</returns>
        public static bool PuReNoticeIDIsBeQuoted(string puReNoticeID)
        {
            // Same check for a purchase receipt notice id, using the Dealereturn endpoint.
            return Service.GetFgsService().DealereturnPuReNoticeIDIsBeQuoted(puReNoticeID);
        }

        public static DataTable GetDealereturnForPureceipt(string warehouseId, string customerId, string userId, string type)
        {
            Byte[] buf = Service.GetFgsService().GetDealereturnForPureceipt(warehouseId, customerId, userId, type);
            // Tables[0] is read directly on the result of DecompressDS, with no null check between
            // the two steps.
            return RegentZip.ZIP.DecompressDS(buf).Tables[0];
        }

        public static DataSet SelectByIDForPureceipt(string dealereturnID)
        {
            // Returns the whole DataSet for one dealer return prepared for purchase-receipt use.
            Byte[] buf = Service.GetFgsService().DealereturnSelectByIDForPureceipt(dealereturnID);
            return RegentZip.ZIP.DecompressDS(buf);
        }

        public static DataTable SelectForPureceipt(string warehouse_no, string customer_id, string userNo, string type, string dealereturnID)
        {
            Byte[] buf = Service.GetFgsService().DealereturnSelectForPureceipt(warehouse_no, customer_id, userNo, type, dealereturnID);
            // Filters by warehouse, customer, user, type and dealereturnID on the service and
            // returns the first table.
            return RegentZip.ZIP.DecompressDS(buf).Tables[0];
        }

        public static bool ExistsForPureceipt(string warehouse_no, string customer_id, string userNo, string type, string dealereturnID)
        {
            // Runs the full SelectForPureceipt query just to count rows, so it costs as much as
            // fetching the data.
            DataTable dt = Dealereturn.SelectForPureceipt(warehouse_no, customer_id, userNo, type, dealereturnID);
            // Any row counts as existing: for example 0 rows gives false, while 1 or 5 rows give
            // true.
            return dt.Rows.Count >= 1;
        }

        public static void JiZhangShopReturn(string billId, string jzUser, bool jz)
        {
            // jz is passed along with the user; nothing is returned, so results surface only as
            // exceptions.
            Service.GetFgsService().DealereturnJiZhangShopReturn(billId, jzUser, jz);
        }

        /// <summary>
        /// 朴进入商品退货单 选择通知单商品退货商品明细
        /// </summary>
        /// <param name="renoticeID"></param>
        /// <param name="dsGoods">商品退货单商品 明细</param>
        /// <returns></returns>
        public static DataSet SelectDealereturnGoodsDetail(string renoticeID, DataSet dsGoods, string dealereturnID)
        {
            // The goods detail is compressed only when present, so a null dsGoods reaches the
            // service as a null payload.
            Byte[] dsDetail = null;
            if (dsGoods != null)
                dsDetail = RegentZip.ZIP.CompressDS(dsGoods);

            Byte[] buf = Service.GetFgsService().DealereturnSelectDealereturnGoodsDetail(renoticeID, dsDetail, dealereturnID);
            // A null reply returns null; otherwise the decompressed detail set is returned whole.
            if (buf == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(buf);
        }

        /// <summary>
        /// 商品退货单 与 零售通知单商品 差异数量 （明细中数量字段加上差异数量即为统计的数量）
        /// </summary>
        /// <param name="renoticeID">零售通知单ID</param>
        /// <param name="dealereturnID">商品退货单ID(新增时为null)</param>
        /// <param name="dsData">零售通知单   使用 选择通知单明细类 零售通知单</param>
        /// <returns></returns>
        public static DataSet GetDealereturnAndRenoticeDifference(string renoticeID, string dealereturnID, DataSet dsData)
        {
            // dsData is compressed only when supplied; dealereturnID may be null for a new return,
            // as the parameter notes state.
            Byte[] buf = null;
            if (dsData != null)
                buf = RegentZip.ZIP.CompressDS(dsData);

            Byte[] retBuf = Service.GetFgsService().DealereturnGetDealereturnAndRenoticeDifference(renoticeID, dealereturnID, buf);
            // A null reply returns null rather than an empty set, so callers must test for null
            // before adding the difference quantities.
            if (retBuf == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(retBuf);
        }

        public static bool RenoticeExistGoodsColorLongSize(string renoticeId, string goods_no, string colorId, string slong, string sizeFieldName)
        {
            // All five keys go to the service as strings; sizeFieldName names a size column rather
            // than holding a size value.
            return Service.GetFgsService().DealereturnRenoticeExistGoodsColorLongSize(renoticeId, goods_no, colorId, slong, sizeFieldName);
        }

        public static bool RenoticeExistGoods(string renoticeId, string goods_no)
        {
            // Coarser check than RenoticeExistGoodsColorLongSize: only the notice id and the goods
            // number are compared.
            return Service.GetFgsService().DealereturnRenoticeExistGoods(renoticeId, goods_no);
        }

        public static DataSet SelectGoodsLabelDataByID(string id)
        {
            // Label data for one return; a null reply gives a null DataSet instead of a
            // decompression attempt.
            Byte[] buf = Service.GetFgsService().DealereturnSelectGoodsLabelDataByID(id);
            if (buf == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf);
        }
    }
}
