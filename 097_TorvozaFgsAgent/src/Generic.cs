/*
 * Wraps calls on the service objects returned by Service.GetFgsService, Service.GetCommonService
 * and Service.GetGenericService in static helpers, so callers work with DataSet and DataTable
 * values instead of service payloads. Where a call carries tabular data, the DataSet is packed
 * with ZIP.CompressDS before sending and the returned bytes are unpacked with ZIP.DecompressDS;
 * many readers then keep only the first table. Most methods look up the service again on each
 * call, and the class holds no fields, so no state is shared between calls. Paged reports are the
 * one multi-step flow: GetPageData reads the paging row, LoadingPageData fetches and merges the
 * remaining pages through GetPageDataTable and MergeTable, then DropSolidTempTable removes the
 * server-side table.
 */
#region

using System;
using System.Data;
using Torvoza.Core;
using RegentZip;

#endregion

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    ///     本类功能与数据库表完全无关
    ///     公用方法类,方法只应该是第三方公用的。例如PDA,本机robot
    /// </summary>
    public partial class Generic
    {
        /// <summary>
        ///     检查条码库里的条码是否在调入部门中已配
        ///     return -1:条码库中已有相同条码,并且相同单位
        ///     0:没有条码
        ///     1:没有有条码,并且没有相同的条码
        ///     2:条码在条码库已存在，不同的计量单位
        ///     3:全部是未配过的条码
        ///     4:全部是已配过的条码
        ///     5:部分未配，部分已配
        ///     6:条码已经存在,但计量单位不一致
        /// </summary>
        /// <param name="dsBarCode"></param>
        /// <param name="supplyNo"></param>
        /// <returns></returns>
        public static DataTable CheckBarCodeSupply(DataSet dsBarCode, string supplyNo)
        {
            // The whole DataSet is packed, including every table in it, and sent together with the
            // supply number. Only the first table of the unpacked reply is returned, and any
            // further tables are discarded. There is no guard here, so a reply that unpacks to a
            // DataSet with no tables makes Tables[0] throw rather than return null.
            byte[] list = ZIP.CompressDS(dsBarCode);
            return ZIP.DecompressDS(Service.GetFgsService().CheckBarcodeSupply(list, supplyNo)).Tables[0];
        }

        /// <summary>
        ///     检查商品对应的供应商是否存在(商品供应商关系的验证)
        /// </summary>
        /// <param name="dsGoods"></param>
        /// <param name="supplyNo"></param>
        /// <returns></returns>
        public static DataTable CheckGoodsSupply(DataSet dsGoods, string supplyNo)
        {
            // Same packing and reply handling as CheckBarCodeSupply: the goods DataSet is
            // compressed as a whole, and only the first table of the decompressed answer reaches
            // the caller.
            byte[] list = ZIP.CompressDS(dsGoods);
            return ZIP.DecompressDS(Service.GetFgsService().CheckGoodsSupply(list, supplyNo)).Tables[0];
        }

        /// <summary>
        ///     验证单据是否已经存在.
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="columnName">字段名</param>
        /// <param name="billNo">单据编号</param>
        /// <param name="where">where语句,如果不存在,则该参数为 String.Empty.</param>
        /// <returns></returns>
        public static bool BillIsExists(string tableName, string columnName, string billNo, string where)
        {
            // All four strings are passed to the service unchanged, and this wrapper adds no
            // checking or quoting of its own. The boolean comes straight from the service.
            var service = Service.GetFgsService();
            return service.BillIsExists(tableName, columnName, billNo, where);
        }

        /// <summary>
        ///     根据前缀：getbillno返回该年月最大的值加 1
        ///     如pre="0510"表示返回2005年10月的最大值加 1
        /// </summary>
        /// <param name="pre"></param>
        /// <returns></returns>
        public static string GetNewBillNo(string pre, string tableName, string fieldName, string customer_ID)
        {
            // The prefix, table, field and customer id are forwarded as they are. Working out the
            // next number happens entirely in the service call, so two callers asking at the same
            // moment depend on the service alone to keep their numbers apart.
            var service = Service.GetFgsService();
            return service.GetNewBillNo(pre, tableName, fieldName, customer_ID);
        }

        /// <summary>
        ///     得到客户列表,isAgentHasPifa是否过滤有批发区域的代理客户
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="editRight"></param>
        /// <param name="validMathod"></param>
        /// <param name="isAgent"></param>
        /// <param name="isAgentHasPifa"></param>
        /// <returns></returns>
        public static DataTable GetCustomerList(string userNo, bool editRight, bool validMathod, bool isAgent, bool isAgentHasPifa)
        {
            var service = Service.GetFgsService();
            // The five flags go to the service in this order. GetSelfCustomerList and
            // GetAgentCustomerList below both route through this overload, and both fix
            // validMathod to true.
            byte[] list = service.GetCustomerList(userNo, editRight, validMathod, isAgent, isAgentHasPifa);

            DataSet dataSet = ZIP.DecompressDS(list);
            // Only the first table of the unpacked reply is returned. If the reply holds no
            // tables, this indexer throws.
            return dataSet.Tables[0];
        }

        /// <summary>
        ///     得到自营客户列表
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="editRight"></param>
        /// <returns></returns>
        public static DataTable GetSelfCustomerList(string userNo, bool editRight)
        {
            // Self-run customers: isAgent and isAgentHasPifa are both false, and validMathod is
            // fixed to true, so the caller chooses only the user and the edit-right flag.
            return GetCustomerList(userNo, editRight, true, false, false);
        }

        /// <summary>
        ///     得到代理客户列表
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="editRight"></param>
        /// <returns></returns>
        public static DataTable GetAgentCustomerList(string userNo, bool editRight, bool isHasPifa)
        {
            // Agent customers: isAgent is true and the caller's isHasPifa is passed through as
            // isAgentHasPifa, with validMathod again fixed to true.
            return GetCustomerList(userNo, editRight, true, true, isHasPifa);
        }

        /// <summary>
        ///     获取发货审核单据
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <returns></returns>
        public static DataTable GetCreditAudit(string customer_ID)
        {
            // The customer id is the only filter sent. The reply is unpacked and its first table
            // returned, with no null or empty check.
            byte[] list = Service.GetFgsService().GetCreditAudit(customer_ID);
            DataSet dataSet = ZIP.DecompressDS(list);
            return dataSet.Tables[0];
        }

        /// <summary>
        ///     得到客户列表
        /// </summary>
        /// <returns></returns>
        public static DataTable GetCustomerList(string userNo, bool editRight, string[] mathods)
        {
            var service = Service.GetFgsService();
            // This overload calls a different service method, GetCustomerListByMathod, and passes
            // the whole mathods array as it is. Filtering by those entries is left to the service.
            byte[] list = service.GetCustomerListByMathod(userNo, editRight, mathods);

            DataSet dataSet = ZIP.DecompressDS(list);
            return dataSet.Tables[0];
        }

        /// <summary>
        ///     得到代理客户列表
        /// </summary>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static DataTable GetAgentCustomerByUserNo(string userNo)
        {
            var service = Service.GetFgsService();
            // Only the user number is sent. The answer is handled like the other list readers:
            // unpack it and return the first table.
            byte[] list = service.GetAgentCustomerByUserNo(userNo);

            DataSet dataSet = ZIP.DecompressDS(list);
            return dataSet.Tables[0];
        }

        /// <summary>
        /// </summary>
        /// <param name="customerNo"></param>
        /// <returns></returns>
        public static DataTable GetCompanyByCustomerNo(string customerNo)
        {
            var service = Service.GetFgsService();
            // This looks up company rows by customer number. The company numbers it returns can
            // then be fed to GetSupplyByCompanyNo or GetWarehouseByCompanyNo.
            byte[] list = service.GetCompanyByCustomerNo(customerNo);

            DataSet dataSet = ZIP.DecompressDS(list);
            return dataSet.Tables[0];
        }

        /// <summary>
        /// </summary>
        /// <param name="companyNo"></param>
        /// <returns></returns>
        public static DataTable GetSupplyByCompanyNo(string companyNo)
        {
            var service = Service.GetFgsService();
            // Same unpack-and-take-first-table handling as the other lookups, here filtered by
            // company number.
            byte[] list = service.GetSupplyByCompanyNo(companyNo);

            DataSet dataSet = ZIP.DecompressDS(list);
            return dataSet.Tables[0];
        }

        /// <summary>
        /// </summary>
        /// <param name="companyNo"></param>
        /// <returns></returns>
        public static DataTable GetWarehouseByCompanyNo(string companyNo)
        {
            var service = Service.GetFgsService();
            // Warehouses for a company, returned as the first table of the unpacked reply.
            byte[] list = service.GetWarehouseByCompanyNo(companyNo);

            DataSet dataSet = ZIP.DecompressDS(list);
            return dataSet.Tables[0];
        }

        /// <summary>
        ///     p_Cust_Account_Sel
        ///     获取代理客户在指定公司的账户余额
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <param name="date"></param>
        /// <param name="company_ID"></param>
        public static decimal GetCustSubscriptionBalance(string customer_ID, DateTime date, string company_ID,
                                                         bool isJoinCustomerFilterCompany)
        {
            var service = Service.GetFgsService();
            // The balance comes back as a decimal with no packing step. All four arguments,
            // including the filter flag, go to the service unchanged.
            return service.GetCustSubscriptionBalance(customer_ID, date, company_ID, isJoinCustomerFilterCompany);
        }

        /// <summary>
        ///     得到单表的数据
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static DataTable GetSingleTableData(string tableName)
        {
            var service = Service.GetFgsService();
            byte[] list = service.GetSingleTableData(tableName);

            DataSet dataSet = ZIP.DecompressDS(list);
            // The first table is renamed to the requested table name before it is returned, so
            // callers can find it by that name later, for example after adding it to another
            // DataSet.
            dataSet.Tables[0].TableName = tableName;
            return dataSet.Tables[0];
        }

        /// <summary>
        ///     通过条码得到条码系数
        /// </summary>
        /// <param name="barCode"></param>
        /// <returns></returns>
        public static DataTable GetBarCodeQtyByBarCode(string barCode)
        {
            var service = Service.GetFgsService();
            // Unlike most readers here, the service returns a DataTable directly, so nothing is
            // unpacked.
            return service.GetBarCodeQtyByBarCode(barCode);
        }

        /// <summary>
        ///     PCheckDelivery
        ///     得到配销商最低配货金额
        /// </summary>
        /// <param name="customer_id"></param>
        /// <returns></returns>
        public static decimal GetDeliveryMinPrice(string customer_id)
        {
            var service = Service.GetFgsService();
            // A single decimal is returned straight from the service, with no packing or
            // conversion.
            return service.GetDeliveryMinPrice(customer_id);
        }

        /// <summary>
        ///     得到折扣单价(调用存过1)
        ///     goods_no可以不传值，tables=dtGoods
        /// </summary>
        public static DataTable GetGoodsDpPrice(string customer_ID, string goods_No, DataTable dtGoods)
        {
            var service = Service.GetFgsService();

            // goodsIS stays null whenever a goods number is given, so the service receives either
            // a single goods number or a packed table, never both.
            byte[] goodsIS = null;
            // With no goods number, the table is required. A null dtGoods fails at Copy on the
            // next lines, because this method has no null check, unlike GetPriceByBatch.
            if (string.IsNullOrEmpty(goods_No))
            {
                DataSet ds = new DataSet();
                // A copy is added rather than dtGoods itself, because a DataTable can belong to
                // only one DataSet. Adding the caller's table when it already sits in another set
                // would throw, and the copy also leaves the caller's table unattached.
                ds.Tables.Add(dtGoods.Copy());
                goodsIS = ZIP.CompressDS(ds);
            }
            // goods_No is forwarded even when it is empty, alongside the packed goods table.
            byte[] list = service.GetGoodsDpPrice(customer_ID, goods_No, goodsIS);

            DataSet dataSet = ZIP.DecompressDS(list);
            return dataSet.Tables[0];
        }

        /// <summary>
        ///     通过批次设置定的价格方案取价格
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <param name="goods_No"></param>
        /// <param name="dtGoods"></param>
        /// <returns></returns>
        public static DataTable GetPriceByBatch(string customer_ID, string goods_No, DataTable dtGoods)
        {
            byte[] goodsIS = null;
            // This guard adds a null check: with an empty goods number and no table, goodsIS stays
            // null and the service is called with neither a goods number nor a table.
            if (string.IsNullOrEmpty(goods_No) && dtGoods != null)
            {
                // The local is named dt but holds a DataSet. It exists only to wrap the copied
                // table for packing.
                DataSet dt = new DataSet();
                dt.Tables.Add(dtGoods.Copy());
                goodsIS = ZIP.CompressDS(dt);
            }

            var service = Service.GetFgsService();
            byte[] list = service.GetPriceByBatch(customer_ID, goods_No, goodsIS);

            DataSet dataSet = ZIP.DecompressDS(list);
            // Unlike most readers in this class, a null unpack result or a DataSet with no tables
            // returns null instead of throwing, so callers must check for null.
            if (dataSet == null)
                return null;
            if (dataSet.Tables.Count == 0)
                return null;

            return dataSet.Tables[0];
        }

        /// <summary>
        ///     得到折扣单价
        /// </summary>
        public static decimal GetLowestDeliveryPrice(string customer_ID, string goods_No, string mode)
        {
            var service = Service.GetFgsService();
            // This is the single-goods form of the price lookup and returns a decimal. The
            // multi-goods overload below calls a different service method and returns a table.
            return service.GetLowestDeliveryPrice(customer_ID, goods_No, mode);
        }

        /// <summary>
        ///     得到折扣单价(多个商品)
        ///     mode:1=零售价,2=批发价,3=映射价格,4=vip价
        /// </summary>
        public static DataTable GetLowestDeliveryPrice(string customer_ID, DataTable dtGoods, string mode)
        {
            var service = Service.GetFgsService();
            byte[] goodsIS = null;
            // A null table is allowed here: goodsIS then stays null and the service gets no goods
            // list at all.
            if (dtGoods != null)
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(dtGoods.Copy());
                goodsIS = ZIP.CompressDS(ds);
            }
            // The packed goods table and the mode string go to
            // GetLowestDeliveryPriceWithManyGoods. The mode values are those listed in the
            // summary.
            byte[] list = service.GetLowestDeliveryPriceWithManyGoods(customer_ID, goodsIS, mode);

            DataSet dataSet = ZIP.DecompressDS(list);
            // The first table of the reply is returned with no null or empty check.
            return dataSet.Tables[0];
        }

        /// <summary>
        ///     得到按仓库中未提交的单据
        /// </summary>
        /// <returns></returns>
        public static DataSet GetUnPostedBillByWarehouse(string warehouse_No, DateTime date)
        {
            var service = Service.GetFgsService();
            // The service hands back a DataSet directly, so no unpacking is done.
            return service.GetUnPostedBillByWarehouse(warehouse_No, date);
        }

        #region 单表生成的程序

        /// <summary>
        ///     得到表的数据集
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static DataTable GetTableData(string tableName)
        {
            // This reads through the common service rather than the Fgs service, using
            // GetTableDataEx2, and then renames the first table to tableName just as
            // GetSingleTableData does.
            var service = Service.GetCommonService();
            byte[] list = service.GetTableDataEx2(tableName);

            DataSet dataSet = ZIP.DecompressDS(list);
            dataSet.Tables[0].TableName = tableName;
            return dataSet.Tables[0];
        }

        /// <summary>
        ///     编辑的时候，判断是否有提交过
        ///     true:提交过,无法编辑操作
        ///     false:没有提交过,可以进行编辑操作
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="fieldName"></param>
        /// <param name="billID"></param>
        /// <returns></returns>
        public static bool IsPosted(string tableName, string fieldName, string billID)
        {
            var service = Service.GetFgsService();
            // A true result means the bill has been posted and must not be edited. The wrapper
            // forwards the table, field and bill id unchanged.
            return service.IsPosted(tableName, fieldName, billID);
        }

        public static void SaveDataSet(DataSet ds)
        {
            var service = Service.GetFgsService();
            // The entire DataSet is packed and sent in one call. Which rows are written, and how,
            // is decided by the service from the DataSet it receives.
            service.SaveDataSet(ZIP.CompressDS(ds));
        }

        public static void SaveDataSetByHard(DataSet ds)
        {
            var service = Service.GetFgsService();
            // The DataSet is packed in the same way as SaveDataSet, but sent to the separate
            // SaveDataSetByHard service method.
            service.SaveDataSetByHard(ZIP.CompressDS(ds));
        }

        /// <summary>
        ///     注意dt包含的主键和数据库中的主键名称是一样的
        /// </summary>
        /// <param name="dt"></param>
        public static void SaveDataTable(DataTable dt)
        {
            DataSet ds = new DataSet();
            // A copy is wrapped in a new DataSet, so the caller's table stays in its own DataSet
            // and is not changed by this call.
            ds.Tables.Add(dt.Copy());

            // This sends through the same SaveDataSet service method as SaveDataSet above. The
            // summary's rule holds: primary key names in dt must match those in the database.
            Service.GetFgsService().SaveDataSet(ZIP.CompressDS(ds));
        }
        #endregion

        #region 发送消息
        /// <summary>
        ///     发送短信 (用存过发送) ,成功与失败都返回""
        /// </summary>
        /// <param name="tel">消息接受者</param>
        /// <param name="content">消息内容</param>
        public static string SendMessage(string tel, string content)
        {
            // ret starts at 1 and message starts empty. The service may overwrite both through
            // ref.
            int ret = 1;
            string message = string.Empty;
            Service.GetFgsService().SendMessage(tel, content, ref ret, ref message);

            // The service message is returned only when ret comes back as -1. Any other ret value
            // yields an empty string, whatever the service put into message.
            if (ret == -1)
                return message;
            else
                return string.Empty;
        }

        /// <summary>
        ///     发送短信 (用存过发送) ,成功与失败都返回""
        /// </summary>
        /// <param name="tel">消息接受者</param>
        /// <param name="content">消息内容</param>
        public static string SendMessage(string tel, string content, DataTable dtLog)
        {
            // ds and log begin as null, so a null dtLog leads to CompressDS being called with
            // null.
            DataSet ds = null;
            byte[] log = null;
            if (dtLog != null)
            {
                // If the log table already belongs to a DataSet, that whole owning set is sent,
                // including any other tables it contains.
                ds = dtLog.DataSet;
                if (ds == null)
                {
                    ds = new DataSet();
                    // A table with no DataSet is copied into a new one, so the caller's table is
                    // left unattached.
                    ds.Tables.Add(dtLog.Copy());
                }
            }

            log = ZIP.CompressDS(ds);
            var service = Service.GetFgsService();
            // The string from SendSmsMessage is returned as it is, with no mapping of its value.
            return service.SendSmsMessage(tel, content, log);
        }
        #endregion


        /// <summary>
        /// 获取内购商品的折扣率
        /// </summary>
        /// <param name="goods_no"></param>
        /// <returns></returns>
        public static decimal GetInnerShopDiscount(string goods_no)
        {
            // The discount rate is a decimal taken straight from the service for one goods number.
            var service = Service.GetFgsService();
            return service.GetInnerShopDiscount(goods_no);
        }    

        /// <summary>
        ///     不支持分页，返回来的记录数没有限制(不要调用此方法获取单据表的任意行，会导致内存错误）
        /// </summary>
        /// <param name="tableName">用","分割的表</param>
        /// <param name="idFieldName"></param>
        /// <param name="idValue"></param>
        /// <returns></returns>
        public static DataTable SelectTableDataByID(string tableName, string columnNames, string idFieldName, string idValue)
        {
            var service = Service.GetCommonService();

            // The column list and table list are sent as they are. The summary warns that the
            // result has no row limit, so a broad id filter can return very large tables.
            byte[] list = service.SelectTableDataByID(tableName, columnNames, idFieldName, idValue);
            // A null reply and a null unpack result both return null, so a caller sees null both
            // when there is no data and when unpacking fails.
            if (list == null)
                return null;
            DataSet dataSet = ZIP.DecompressDS(list);
            if (dataSet == null)
                return null;

            // Only the first table is returned. A DataSet that unpacks with no tables still throws
            // here.
            return dataSet.Tables[0];
        }

        /// <summary> 
        ///  ib.Field<string>("mobile"), txt_id.Text
        /// </summary>
        public static int UpdateDataTableByID(string tableName, string idFieldName, string idValue, DataSet dsCol)
        {
            // dsCol is packed whole and sent with the id filter. The int returned by the service
            // is passed back as it is.
            byte[] cols = ZIP.CompressDS(dsCol);
            return Service.GetFgsService().UpdateDataTableByID(tableName, idFieldName, idValue, cols);
        }

        ///<summary>
        ///发送短信 参数包括回显数据(存过发送) ,成功与失败都返回""
        ///</summary>
        public static string SendSmsMessage(string tel, string message, DataTable dtLog)
        {
            // Unlike the three-argument SendMessage, dtLog is dereferenced without a check, so a
            // null table throws a NullReferenceException here.
            DataSet ds = dtLog.DataSet;

            if (ds == null)
            {
                ds = new DataSet();
                // A table with no DataSet is copied into a new one. A table that already has one
                // is sent together with its whole owning set.
                ds.Tables.Add(dtLog.Copy());
            }
            byte[] list = ZIP.CompressDS(ds);

            var service = Service.GetFgsService();
            return service.SendSmsMessage(tel, message, list);
        }

        #region 分页查询

        /// <summary>
        ///     条件返回数据集
        /// </summary>
        public static DataSet GetTableDataSetByTimestamp(string tableName, string timestampFieldName, long timestamp,
                                                         int count)
        {
            var service = Service.GetFgsService();
            // count is passed through as the record limit, and timestampFieldName names the column
            // the service filters on.
            byte[] data = service.GetTableDataSetByTimestamp(tableName, timestampFieldName, timestamp, count);
            // A null reply means no data and returns null before any unpacking is tried.
            if (data == null)
                return null;

            return ZIP.DecompressDS(data);
        }

        /// <summary>
        ///     条件返回数据集
        /// </summary>
        [Obsolete("第二个参数为表的主键名称，必须为UpdateTimeStamp")]
        public static DataSet GetTableDataSetByTimestamp(string tableName, long timestamp, int count)
        {
            var service = Service.GetFgsService();
            // The field name is fixed to UpdateTimeStamp, which is the constraint the Obsolete
            // message states.
            byte[] data = service.GetTableDataSetByTimestamp(tableName, "UpdateTimeStamp", timestamp, count);
            if (data == null)
                return null;

            return ZIP.DecompressDS(data);
        }

        /// <summary>
        ///     条件返回数据集
        /// </summary>
        public static DataSet GetTableDataSetByTimestamp(string tableName, long timestamp)
        {
            // The default batch size is 1000. It is replaced only when the DownloadRecordCount
            // option holds non-blank text.
            int downloadRecordCount = 1000;
            string num = Service.GetFgsService().GetOptions("DownloadRecordCount");
            // Trim is called on the option value, so a null value throws here. Text that is not a
            // number throws a FormatException from int.Parse, for example " 500 " gives 500 but
            // "all" throws.
            if (num.Trim().Length > 0)
                downloadRecordCount = int.Parse(num);

            // The service is looked up a second time rather than reusing the instance fetched for
            // GetOptions.
            var service = Service.GetFgsService();
            // The fixed UpdateTimeStamp field and the computed batch size go to the same service
            // method as the other two overloads.
            byte[] data = service.GetTableDataSetByTimestamp(tableName, "UpdateTimeStamp", timestamp, downloadRecordCount);
            if (data == null)
                return null;

            return ZIP.DecompressDS(data);
        }
        #endregion

        /// <summary>
        ///     返回系统设置的列数
        /// </summary>
        /// <returns></returns>
        public static int GetMaxSizeCount()
        {
            // The column count comes from the common service and is returned unchanged.
            var service = Service.GetCommonService();
            return service.GetMaxSizeCount();
        }

        /// <summary>
        ///     处理提交
        ///     返回值 1:成功 -1:失败
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="billNo"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static int Post(string tableName, string billFieldName, string billNo, string billType, string userNo,bool addInStock)
        {
            var service = Service.GetFgsService();
            // The result codes are those in the summary, 1 and -1. addInStock is forwarded as it
            // is, and no validation happens here.
            return service.Post(tableName, billFieldName, billNo, billType, userNo, addInStock);
        }

        /// <summary>
        /// 部分数据的过账函数，具体由实现类自行实现可灵活控制
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="billFieldName"></param>
        /// <param name="billNo"></param>
        /// <param name="billType"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static int Posted(string tableName, string billFieldName, string billNo, string billType, string userNo)
        {
            var service = Service.GetFgsService();
            // This differs from Post in two ways: it calls the service's Posted method, and it
            // always passes "PostedDate" as the last argument, so callers cannot choose that
            // field.
            return service.Posted(tableName, billFieldName, billNo, billType, userNo,"PostedDate");
        }

        /// <summary>
        ///     得到服务器日期
        /// </summary>
        /// <returns></returns>
        public static DateTime GetServerDate()
        {
            var service = Service.GetCommonService();
            // The date is read from the common service, so callers get the server's clock and not
            // the local one.
            return service.GetServerDate();
        }

        #region 货蒲习惯设置公共方法

        /// <summary>
        ///     得到货蒲打印设置
        /// </summary>
        /// <returns></returns>
        public static DataSet SelectOutSettingData(string userNo, string moduleName)
        {
            var service = Service.GetFgsService();
            // userNo and moduleName together select the saved settings. A null reply returns null.
            byte[] data = service.SelectOutSettingData(userNo, moduleName);
            if (data == null)
                return null;

            return ZIP.DecompressDS(data);
        }

        /// <summary>
        ///     保存货蒲打印设置
        /// </summary>
        public static void SaveOutSettingData(DataSet dsData)
        {
            byte[] oData = null;
            // A null dsData is allowed. In that case the service receives a null payload.
            if (dsData != null)
                oData = ZIP.CompressDS(dsData);

            var service = Service.GetFgsService();
            service.SaveOutSettingData(oData);
        }

        /// <summary>
        ///     删除货蒲打印设置
        /// </summary>
        public static void DeleteOutSettingData(string userNo, string moduleName)
        {
            var service = Service.GetFgsService();
            // Deletion uses the same user and module pair that SelectOutSettingData reads by.
            service.DeleteOutSettingData(userNo, moduleName);
        }
        #endregion

        /// <summary>
        ///     得到零售出库通知下的箱数据(调入/调出)
        ///     只得到未出库的箱子
        /// </summary>
        public static DataSet GetWareLoadOutCartonListDataForDelivery3(string tinWarehouse_No, string toutWarehouse_No)
        {
            var service = Service.GetFgsService();

            // Both warehouse numbers are sent together. A null reply returns null instead of an
            // empty DataSet.
            byte[] result = service.GetWareLoadOutCartonListDataForDelivery3(tinWarehouse_No, toutWarehouse_No);
            if (result == null)
                return null;

            return ZIP.DecompressDS(result);
        }

        /// <summary>
        ///     得到出通知之中的明细,明细的商品名称和材料说明已经赋值
        /// </summary>
        /// <param name="applyoutId"></param>
        /// <returns></returns>
        public static DataSet GetApplyoutDataContainsDetail(string applyoutId)
        {
            var service = Service.GetFgsService();

            // The whole DataSet is returned, not just its first table. Per the summary it carries
            // the detail rows with names already filled in.
            byte[] result = service.GetApplyoutDataContainsDetail(applyoutId);
            if (result == null)
                return null;

            return ZIP.DecompressDS(result);
        }

        /// <summary>
        ///     得到针对配货装箱出货单的箱子明细,goodsName,为了提高运行速度所以返回
        /// </summary>
        public static DataSet GetWareLoadOutCartonDataContainsDetail(string wareLoadOutCartonId)
        {
            var service = Service.GetFgsService();

            // Same null-or-unpack handling as GetApplyoutDataContainsDetail, here keyed by carton
            // id.
            byte[] result = service.GetWareLoadOutCartonDataContainsDetail(wareLoadOutCartonId);
            if (result == null)
                return null;

            return ZIP.DecompressDS(result);
        }

        /// <summary>
        ///     客户退货单独立结算 jz:true 表示结算，false 表示反结算
        /// </summary>
        /// <param name="billId"></param>
        /// <param name="jzUser"></param>
        /// <param name="jz"></param>
        public static void JiZhangShopReturn(string billId, string jzUser, bool jz)
        {
            var service = Service.GetFgsService();
            // jz chooses the direction: true settles and false reverses the settlement. Both go to
            // the same service method.
            service.JiZhangShopReturn(billId, jzUser, jz);
        }

        /// <summary>
        ///     得到最近的日结日期
        /// </summary>
        /// <returns></returns>
        public static DateTime GetPosBalaceDate(string customerId)
        {
            var service = Service.GetFgsService();
            // The date is returned unchanged. What the service returns for a customer with no
            // closing is not handled here.
            return service.GetPosBalaceDate(customerId);
        }

        /// <summary>
        ///     获取未提交的数据通过客户查询 (retail_balance,customerId 条零售日结查询需要)
        /// </summary>
        public static DataSet GetUnPostedBillByCustomer(string customerId, DateTime date)
        {
            var service = Service.GetFgsService();

            // The customer id and date go to the service. A null reply returns null, and otherwise
            // all tables are returned.
            byte[] result = service.GetUnPostedBillByCustomer(customerId, date);
            if (result == null)
                return null;

            return ZIP.DecompressDS(result);
        }

        /// <summary>
        ///     得到未全部收货的到货通知,作为原因单通知单的参考数据
        /// </summary>
        /// <returns></returns>
        public static DataSet GetArrivalListForPureceipt(string supplyId, string warehouseId)
        {
            var service = Service.GetFgsService();

            // The two-argument overload calls GenericGetArrivalListForPureceipt. The
            // three-argument one below calls a separate Ex method that also takes the user number.
            byte[] result = service.GenericGetArrivalListForPureceipt(supplyId, warehouseId);
            if (result == null)
                return null;

            return ZIP.DecompressDS(result);
        }

        /// <summary>
        ///     得到未全部收货的到货通知,作为原因单通知单的参考数据
        /// </summary>
        /// <returns></returns>
        public static DataSet GetArrivalListForPureceipt(string supplyId, string warehouseId,string userNo)
        {
            var service = Service.GetFgsService();

            // userNo is passed only to the Ex service method. Apart from that, the null handling
            // and unpacking match the two-argument overload.
            byte[] result = service.GenericGetArrivalListForPureceiptEx(supplyId, warehouseId,userNo);
            if (result == null)
                return null;

            return ZIP.DecompressDS(result);
        }

        /// <summary>
        ///     得到到货通知下的明细
        /// </summary>
        /// <returns></returns>
        public static DataSet GetArrivalContainsDetail(string arrivalId)
        {
            var service = Service.GetFgsService();

            // A null reply returns null. Otherwise the whole unpacked DataSet, with the arrival
            // and its detail, is returned.
            byte[] result = service.GenericGetArrivalContainsDetail(arrivalId);
            if (result == null)
                return null;

            return ZIP.DecompressDS(result);
        }

        /// <summary>
        ///     验证用户权限
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static bool VerifyUser(string userId, string password)
        {
            var service = Service.GetCommonService();
            // The user id and password go to the common service as they are, and the boolean is
            // returned directly.
            return service.VerifyUser(userId, password);
        }

        /// <summary>
        ///     得到尺码,缺双通用
        /// </summary>
        /// <param name="dsGoods"></param>
        /// <returns></returns>
        public static DataSet GetDictSize(DataSet dsGoods)
        {
            var service = Service.GetFgsService();

            byte[] goodsIS = null;
            // A null dsGoods leaves goodsIS null, so the service is called with no goods data.
            if (dsGoods != null)
                goodsIS = ZIP.CompressDS(dsGoods);
            
            byte[] result = service.GenericGetDictSize(goodsIS);
            if (result == null)
                return null;

            return ZIP.DecompressDS(result);
        }

        /// <summary>
        ///     获取size所在的字段名,仅限size01--size30有效
        /// </summary>
        /// <param name="goods_No"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static string GetGoodsSizeField(string goods_No, string size)
        {
            var service = Service.GetFgsService();
            // The field name is produced by the service. Per the summary, only size01 to size30
            // are valid results.
            return service.GenericGetGoodsSizeField(goods_No, size);
        }

        /// <summary>
        ///     商品是否存在于单据
        /// </summary>
        /// <returns></returns>
        public static bool CheckExistsGoodsOfBill(string goods_No)
        {
            var service = Service.GetFgsService();
            // This is the first of eight checks: goods, customer, warehouse, supply, box type,
            // company, VIP and VIP grade. Each forwards one id to its own Generic service method
            // and returns the boolean unchanged.
            return service.GenericCheckExistsGoodsOfBill(goods_No);
        }

        /// <summary>
        ///     客户是否存在于单据
        /// </summary>
        /// <returns></returns>
        public static bool CheckExistsCustomerOfBill(string customer_id)
        {
            var service = Service.GetFgsService();
            return service.GenericCheckExistsCustomerOfBill(customer_id);
        }

        /// <summary>
        ///     仓库是否存在于单据
        /// </summary>
        /// <returns></returns>
        public static bool CheckExistsWarehouseOfBill(string warehouse_no)
        {
            var service = Service.GetFgsService();
            return service.GenericCheckExistsWarehouseOfBill(warehouse_no);
        }

        /// <summary>
        ///     供应商是否存在于单据
        /// </summary>
        /// <returns></returns>
        public static bool CheckExistsSupplyOfBill(string supply_No)
        {
            var service = Service.GetFgsService();
            return service.GenericCheckExistsSupplyOfBill(supply_No);
        }

        /// <summary>
        ///     箱型是否存在于单据
        /// </summary>
        /// <returns></returns>
        public static bool CheckExistsBoxTypeOfBill(string boxType)
        {
            var service = Service.GetFgsService();
            // The box type string is forwarded unchanged, like the other existence checks around
            // it.
            return service.GenericCheckExistsBoxTypeOfBill(boxType);
        }

        /// <summary>
        ///     公司是否存在于单据
        /// </summary>
        /// <returns></returns>
        public static bool CheckExistsCompanyOfBill(string company_ID)
        {
            var service = Service.GetFgsService();
            return service.GenericCheckExistsCompanyOfBill(company_ID);
        }

        /// <summary>
        ///     会员是否存在于单据
        /// </summary>
        /// <returns></returns>
        public static bool CheckExistsVipOfBill(string vip)
        {
            var service = Service.GetFgsService();
            // The VIP id goes to GenericCheckExistsVipOfBill. No trimming or null check is done
            // here.
            return service.GenericCheckExistsVipOfBill(vip);
        }

        /// <summary>
        ///     会员级别是否存在于单据
        /// </summary>
        /// <returns></returns>
        public static bool CheckExistsVipGradeOfBill(string vipGrade)
        {
            var service = Service.GetFgsService();
            return service.GenericCheckExistsVipGradeOfBill(vipGrade);
        }

        /// <summary>
        ///     验证参照表的字段内容是否存在
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="fieldName">要验证的字段</param>
        /// <param name="value">含验证的内容</param>
        public static bool CheckReferenceFieldContent(string tableName, string fieldName, object value)
        {
            var service = Service.GetFgsService();
            // value is typed object and is passed to the service without conversion, so its
            // runtime type reaches the service call as it is.
            return service.GenericCheckReferenceFieldContent(tableName, fieldName, value);
        }

        /// <summary>
        ///     单据打印
        ///     更新部分单据的打印内容(打印不了的就直接处理 )
        /// </summary>
        public static void BillPrint(string billType, string billNo)
        {
            var service = Service.GetFgsService();
            // This returns nothing. Any result of the print update stays on the service side.
            service.GenericBillPrint(billType, billNo);
        }

        /// <summary>
        ///     得到打印的次数
        /// </summary>
        /// <param name="billType">单据类型:PCustomerOrder,etc.</param>
        /// <param name="billNo">单据编号</param>
        /// <returns></returns>
        public static int GetBillPrintQuantity(string billType, string billNo)
        {
            var service = Service.GetFgsService();
            // The count comes straight from the service for the given bill type and number.
            return service.GenericGetBillPrintQuantity(billType, billNo);
        }

        /// <summary>
        ///     获取样板数据 (单商品)
        /// </summary>
        /// <param name="goods_No"></param>
        /// <returns></returns>
        public static DataSet GetPmData(string goods_No, string colorId, string sLong, string pmSizeName)
        {
            var service = Service.GetFgsService();

            // All four selectors are forwarded together. A null reply returns null, and otherwise
            // the whole DataSet is returned.
            byte[] result = service.GenericGetPmData(goods_No, colorId, sLong, pmSizeName);
            if (result == null)
                return null;

            return ZIP.DecompressDS(result);
        }

        /// <summary>
        ///     记录写入日志
        /// </summary>
        /// <param name="ClientHost"></param>
        /// <param name="UserNo"></param>
        /// <param name="ModuleName"></param>
        /// <param name="Action"></param>
        /// <param name="Remark"></param>
        /// <param name="F1"></param>
        /// <param name="F2"></param>
        /// <param name="F3"></param>
        /// <param name="F4"></param>
        /// <param name="F5"></param>
        public static void WriteLog(string ClientHost, string UserNo, string ModuleName, string Action, string Remark, string F1, string F2, string F3, string F4, string F5)
        {
            var service = Service.GetFgsService();
            // All ten strings go to the service in the same order, with no defaults filled in for
            // empty values.
            service.WriteLog(ClientHost, UserNo, ModuleName, Action, Remark, F1, F2, F3, F4, F5);
        }

        /// <summary>
        ///     返回表的数据,供getScaleData使用或其他特殊用途之处
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="fieldName"></param>
        /// <param name="fieldValue"></param>
        /// <returns></returns>
        public static DataTable GetDataTable(string tableName, string fieldName, string fieldValue)
        {
            var service = Service.GetFgsService();

            // A null reply returns null. Otherwise the first table of the unpacked DataSet is
            // returned, and it throws if that DataSet has no tables.
            byte[] result = service.GenericGetDataTable(tableName, fieldName, fieldValue);
            if (result == null)
                return null;

            return ZIP.DecompressDS(result).Tables[0];
        }

        /// <summary>
        ///     得到指定字段的唯一性数据集,等同于Select distinct fieldName,rowId From tableName ORDER BY fieldName
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public static DataTable GetDistinctFieldForDataTable(string tableName, string fieldName)
        {
            var service = Service.GetFgsService();

            // The same null check and first-table return as GetDataTable, filtered by the table
            // and field names only.
            byte[] result = service.GenericGetDistinctFieldForDataTable(tableName, fieldName);
            if (result == null)
                return null;

            return ZIP.DecompressDS(result).Tables[0];
        }

        /// <summary>
        ///     返回表的某一字段的scale值
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="fieldName">字段名</param>
        /// <returns></returns>
        public static object GetScaleData(string tableName, string fieldName, string fieldValue, string returnFieldName)
        {
            var service = Service.GetFgsService();
            // The result is typed object and returned as the service gives it. Callers must cast
            // it to the field's type.
            return service.GenericGetScaleData(tableName, fieldName, fieldValue, returnFieldName);
        }

        /// <summary>
        ///     判断是否表存在指定的字段
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public static bool IsExistColumn(string tableName, string fieldName)
        {
            var service = Service.GetGenericService();

            // logId and logText are only passed by ref to satisfy the service signature. Whatever
            // the service writes into them is discarded when the method returns.
            int logId = 0;
            string logText = string.Empty;
            return service.IsExistColumn(tableName, fieldName, ref logId, ref logText);
        }

        /// <summary>
        ///     得到指定的字段的小数位数
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public static int GetFieldScale(string tableName, string fieldName)
        {
            var service = Service.GetGenericService();

            // The same throwaway ref log arguments as IsExistColumn. Only the scale value is
            // returned.
            int logId = 0;
            string logText = string.Empty;
            return service.GetFieldScale(tableName, fieldName, ref logId, ref logText);
        }

        /// <summary>
        ///     得到客户已日结的最大日期
        /// </summary>
        /// <param name="customer_id"></param>
        /// <returns></returns>
        public static DateTime GetMaxCustomerAccountDate(string customer_id)
        {
            var service = Service.GetFgsService();
            // The date comes straight from the service for one customer, with no conversion.
            return service.GenericGetMaxCustomerAccountDate(customer_id);
        }

        /// <summary>
        ///     得到供应商已日结的最大日期
        /// </summary>
        /// <param name="supply_no"></param>
        /// <returns></returns>
        public static DateTime GetMaxSupplyAccountDate(string supply_no)
        {
            var service = Service.GetFgsService();
            // This is the supplier counterpart of GetMaxCustomerAccountDate and is forwarded the
            // same way.
            return service.GenericGetMaxSupplyAccountDate(supply_no);
        }

        /// <summary>
        ///     通过上次的UpdateTimestamp条件过滤条码库
        /// </summary>
        /// <param name="timestamp"></param>
        /// <returns></returns>
        public static DataSet GetBarcodeDataSetByTimestamp(long timestamp)
        {
            var service = Service.GetCommonService();

            // timestamp is the last UpdateTimestamp the caller already holds. A null reply returns
            // null, and otherwise the full DataSet is returned.
            byte[] result = service.GetBarcodeDataSetByTimestamp(timestamp);
            if (result == null)
                return null;

            return ZIP.DecompressDS(result);
        }

        /// <summary>
        ///     通过上次的UpdateTimestamp条件过滤商品档案
        /// </summary>
        /// <param name="timestamp"></param>
        /// <returns>包括3个表格:GoodsTable,DictColorTable,DictSizeTable</returns>
        public static DataSet GetGoodsDataSetByTimestamp(long timestamp)
        {
            var service = Service.GetCommonService();

            // Per the summary the reply holds three tables, so the whole DataSet is returned
            // instead of only its first table.
            byte[] result = service.GetGoodsDataSetByTimestamp(timestamp);
            if (result == null)
                return null;

            return ZIP.DecompressDS(result);
        }

        /// <summary>
        ///     通过上次的UpdateTimestamp条件过滤颜色档案
        /// </summary>
        /// <param name="timestamp"></param>
        /// <returns></returns>
        public static DataSet GetDictColorDataSetByTimestamp(long timestamp)
        {
            var service = Service.GetCommonService();

            // Same timestamp pattern as the barcode and goods readers, here for colour data.
            byte[] result = service.GetDictColorDataSetByTimestamp(timestamp);
            if (result == null)
                return null;

            return ZIP.DecompressDS(result);
        }

        /// <summary>
        ///     根据指定日期获取尺码表的数据
        /// </summary>
        /// <param name="timestamp"></param>
        /// <returns></returns>
        public static DataSet GetDictSizeDataSetByTimestamp(long timestamp)
        {
            var service = Service.GetCommonService();

            // The size table reader follows the same timestamp and null handling.
            byte[] result = service.GetDictSizeDataSetByTimestamp(timestamp);
            if (result == null)
                return null;
            return ZIP.DecompressDS(result);
        }

        /// <summary>
        ///     通过传入的路径，读取服务器端的Xml文件内容
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public static DataSet GetDataSetFromXml(string file)
        {
            var service = Service.GetCommonService();

            // The path string goes to the common service, so the file is read where that service
            // runs. A null reply returns null.
            byte[] result = service.GetDataSetFromXml(file);
            if (result == null)
                return null;

            return ZIP.DecompressDS(result);
        }

        /// <summary>
        ///     检查传入的订货单的数据的颜色长度尺码的一致性
        /// </summary>
        /// <param name="dsData"></param>
        /// <returns></returns>
        public static DataSet CheckValidityOfGoodsColorLongSize(DataSet dsData, string userNo)
        {
            var service = Service.GetFgsService();

            byte[] goodsIS = null;
            // A null dsData leaves goodsIS null. userNo is passed next to the packed data.
            if (dsData != null)
                goodsIS = ZIP.CompressDS(dsData);

            byte[] result = service.GenericCheckValidityOfGoodsColorLongSize(goodsIS, userNo);
            if (result == null)
                return null;

            return ZIP.DecompressDS(result);
        }

        /// <summary>
        /// </summary>
        /// <param name="procName"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public static bool ExistProcParam(string procName, string param)
        {
            var service = Service.GetCommonService();
            // The procedure name and parameter name are forwarded to the common service, and its
            // boolean is returned.
            return service.CommonExistProcParam(procName, param);
        }

        /// <summary>
        ///     列之间使用,号间隔 Select ColumnName FROM tableName WHERE where
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="columnNames"></param>
        /// <param name="where"></param>
        public static DataSet GetTableData(string tableName, string columnNames, string where)
        {
            var service = Service.GetCommonService();

            // This overload unpacks with ZipService.Decompress2DataSet and not ZIP.DecompressDS,
            // and it does not check for a null reply first.
            byte[] temp = service.GetTableDataEx(tableName, columnNames, where);
            return ZipService.Decompress2DataSet(temp);
        }

        /// <summary>
        ///     列之间使用,号间隔 Select ColumnName FROM tableName WHERE where
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="columnNames"></param>
        /// <param name="where"></param>
        public static DataSet GetTableDataByOrganization(string tableName, string userNo, string columnNames, string where)
        {
            var service = Service.GetCommonService();

            // Same call shape as GetTableData with three arguments, plus userNo, and the same
            // Decompress2DataSet unpacking.
            byte[] temp = service.GetTableDataByOrganization(tableName, userNo, columnNames, where);
            return ZipService.Decompress2DataSet(temp);
        }

        /// <summary>
        ///     删除物理临时表,删除Session_SPID表记录,删除proc_xxx存过
        /// </summary>
        /// <param name="dataSourceTable"></param>
        public static void DropSolidTempTable(string dataSourceTable)
        {
            var service = Service.GetCommonService();

            // The name given is the same page table name that LoadingPageData reads from the
            // paging row.
            service.DropSolidTempTable(dataSourceTable);
        }

        /// <summary>
        /// </summary>
        /// <param name="dsSourceData"></param>
        /// <param name="pageTableName"></param>
        /// <param name="totalRecordCount"></param>
        /// <param name="pageRecordCount"></param>
        protected static void GetPageData(DataSet dsSourceData, out string pageTableName, out int totalRecordCount,
                                          out int pageRecordCount)
        {
            // These defaults, an empty name, a total of 0 and a page size of 1000, stay in force
            // whenever the paging table, its first row or a given column is missing.
            pageTableName = string.Empty;
            totalRecordCount = 0;
            pageRecordCount = 1000;

            // Only the first row of PageInformationTable is read, and each of the three columns is
            // optional and read on its own.
            if (dsSourceData.Tables.Contains("PageInformationTable"))
            {
                DataTable dtPageInfo = dsSourceData.Tables["PageInformationTable"];
                if (dtPageInfo.Rows.Count > 0)
                {
                    DataRow dr = dtPageInfo.Rows[0];
                    if (dtPageInfo.Columns.Contains("PageTableName"))
                    {
                        // Convert.ToString turns a DBNull into an empty string, which makes
                        // LoadingPageData stop early.
                        pageTableName = Convert.ToString(dr["PageTableName"]);
                    }
                    if (dtPageInfo.Columns.Contains("TotalRecordCount"))
                    {
                        // Convert.ToInt32 has no DBNull case, so a null total in this row throws
                        // instead of leaving 0.
                        totalRecordCount = Convert.ToInt32(dr["TotalRecordCount"]);
                    }
                    if (dtPageInfo.Columns.Contains("SinglePageRecordCount"))
                    {
                        pageRecordCount = Convert.ToInt32(dr["SinglePageRecordCount"]);
                    }
                }
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="dataSourceTable"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageRecordCount"></param>
        /// <returns></returns>
        public static DataSet GetPageDataTable(string dataSourceTable, int pageIndex, int pageRecordCount)
        {
            var service = Service.GetCommonService();

            // pageIndex and pageRecordCount are passed unchanged. LoadingPageData calls this with
            // a running page number.
            byte[] temp = service.GetPageDataTable(dataSourceTable, pageIndex, pageRecordCount);
            if (temp == null)
                return null;

            // A null reply returns null. Otherwise the whole unpacked DataSet is returned.
            return ZIP.DecompressDS(temp);
        }

        /// <summary>
        /// </summary>
        /// <param name="dsSourceData"></param>
        public static void LoadingPageData(DataSet dsSourceData)
        {
            string pageTableName = string.Empty;
            int totalRecordCount = 0;
            int pageRecordCount = 1000;
            // The initial values set here are overwritten by GetPageData, which assigns all three
            // out parameters.
            GetPageData(dsSourceData, out pageTableName, out totalRecordCount, out pageRecordCount);
            // With no page table name, the data is treated as complete: nothing is fetched and
            // nothing is dropped.
            if (string.IsNullOrEmpty(pageTableName))
                return;

            long recordCount = 0;
            int index = 0;
            DataTable dtReportData = null;
            // Rows already in DataSourceTable count toward the total, and the page counter starts
            // at the number of whole pages they fill. For example, 1000 rows with a page size of
            // 1000 give index 1.
            if (dsSourceData.Tables.Contains("DataSourceTable"))
            {
                dtReportData = dsSourceData.Tables["DataSourceTable"];
                recordCount += dtReportData.Rows.Count;
                index += dtReportData.Rows.Count/pageRecordCount;
            }
            // The loop runs until the rows held reach the total. For a total of 2500 with 1000
            // rows held, it fetches page 2 (1000 rows, giving 2000) and page 3 (500 rows, giving
            // 2500), then stops.
            while (recordCount < totalRecordCount)
            {
                index++;
                // index is raised before each fetch, so page numbers start at 1 when no rows were
                // held.
                DataSet dsPageData = GetPageDataTable(pageTableName, index, pageRecordCount);
                int tempRowCount = dsPageData.Tables["DataSourceTable"].Rows.Count;
                // With no starting table, the first fetched page is copied, so the new table has
                // no DataSet and can be added to dsSourceData later.
                if (dtReportData == null)
                    dtReportData = dsPageData.Tables["DataSourceTable"].Copy();
                else
                    MergeTable(dtReportData, dsPageData.Tables["DataSourceTable"]);
                recordCount += tempRowCount;
                // The page DataSet is cleared and disposed once its rows have been copied or
                // imported.
                dsPageData.Clear();
                dsPageData.Dispose();
            }

            // A table that came from dsSourceData is already in it. Only a table built from
            // fetched pages is added, which avoids adding the same table twice.
            if (dtReportData != null && dtReportData.DataSet != dsSourceData)
            {
                dsSourceData.Tables.Add(dtReportData);
            }
            // The server-side page table is dropped after all pages are loaded, so it cannot be
            // fetched again.
            if (!string.IsNullOrEmpty(pageTableName))
                DropSolidTempTable(pageTableName);
        }

        /// <summary>
        /// </summary>
        /// <param name="dtReportData"></param>
        /// <param name="dtPageData"></param>
        public static void MergeTable(DataTable dtReportData, DataTable dtPageData)
        {
            // ImportRow copies each row, including its values and row state, into dtReportData.
            // The page table itself is left unchanged.
            foreach (DataRow dr in dtPageData.Rows)
            {
                dtReportData.ImportRow(dr);
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="conditionString"></param>
        /// <returns></returns>
        public static int GetRowCount(string tableName, string conditionString)
        {
            var service = Service.GetFgsService();
            // The condition string is passed through unchanged, and the count comes straight from
            // the service.
            return service.GenericGetRowCount(tableName, conditionString);
        }

        /// <summary>
        ///     判断用户可以使用仓库
        /// </summary>
        public static bool ExistRightForWarehouse(string userNo, string warehouseNo, bool isEditRight)
        {
            var service = Service.GetFgsService();
            // isEditRight chooses which right is checked. Both the user and warehouse numbers are
            // forwarded as they are.
            return service.GenericExistRightForWarehouse(userNo, warehouseNo, isEditRight);
        }

        /// <summary>
        ///     判断用户可以使用客户
        ///     isEditRight=true表示验证编辑权限;isEditRight=false表示验证订货/购物权限
        /// </summary>
        public static bool ExistRightForCustomer(string userNo, string customerId, bool isEditRight)
        {
            var service = Service.GetFgsService();
            // isEditRight true checks the edit right, and false checks the ordering or shopping
            // right. The boolean is returned unchanged.
            return service.GenericExistRightForCustomer(userNo, customerId, isEditRight);
        }

        /// <summary>
        ///     判断用户可以使用供应商
        /// </summary>
        public static bool ExistRightForSupply(string userNo, string supplyNo)
        {
            var service = Service.GetFgsService();
            // Unlike the warehouse and customer checks, there is no right-type flag here.
            return service.GenericExistRightForSupply(userNo, supplyNo);
        }

        /// <summary>
        /// 获取过滤单据天数(从权限或系统配置得到)
        /// </summary>
        public static int GetFindBillDays(string userNo)
        {
            // This does not call a service here. It hands off to the Generic class in
            // Torvoza.Integrated.Agent, which has the same method name.
            return Torvoza.Integrated.Agent.Generic.GetFindBillDays(userNo);
        }

        /// <summary>
        /// 单据日期所在月份已月核算时返回提示, 否则返回空
        /// </summary>
        public static string GetMaxHCostDate(string moduleID, int operatingType, DateTime billDate, string outUnitID, string inUnitID)
        {
            var service = Service.GetFgsService();
            // The service returns a prompt text when the bill's month is already closed, and an
            // empty result otherwise. Callers test for emptiness.
            return service.GenericGetMaxHCostDate(moduleID, operatingType, billDate, outUnitID, inUnitID);
        }

        /// <summary>
        /// 服务端是否为 3.0 版本
        /// </summary>
        public static bool IsVersion30()
        {
            var service = Service.GetFgsService();
            // The version answer comes from the service on every call and is not stored here.
            return service.GenericIsVersion30();
        }

        /// <summary>
        /// 基础资料被哪些单据引用
        /// </summary>
        public static DataSet CheckBasicQuote(string tableName, string id)
        {
            var service = Service.GetFgsService();
            byte[] buff = service.GenericCheckBasicQuote(tableName, id);
            // A null reply returns null. Otherwise the whole DataSet is returned, using the same
            // ZIP class written with its full namespace.
            if (buff == null)
                return null;
            return RegentZip.ZIP.DecompressDS(buff);
        }

        /// <summary>
        /// 尺码类的尺码是否已生成条码
        /// </summary>
        public static bool CheckExistsBarCodeBySizeClass(string sizeClass, string sizeCaption)
        {
            var service = Service.GetFgsService();
            return service.GenericCheckExistsBarCodeBySizeClass(sizeClass, sizeCaption);
        }

        /// <summary>
        /// 保存导入的数据
        /// </summary>
        public static void SaveImportDataSet(DataSet dsImportData)
        {
            var service = Service.GetFgsService();
            // The import DataSet is packed whole and sent in one call, with no null check before
            // CompressDS.
            service.GenericSaveImportDataSet(RegentZip.ZIP.CompressDS(dsImportData));
        }
    }
}
