/*
 * Exposes static helpers that forward business queries and updates to one of three targets: the
 * object returned by Service.GetService(), the Torvoza.Com.Agent helpers, or business methods
 * invoked by assembly, type and method name through Torvoza.General.Agent.General. Data sets cross
 * the service boundary as byte arrays. Outgoing sets go through ZIP.CompressDS, and a lone
 * DataTable is first copied into a new DataSet. Replies go through ZIP.DecompressDS, and many
 * methods return only their first table. LoadingPageData, with GetPageData, GetPageDataTable,
 * MergeTable and DropSolidTempTable, pulls the remaining pages of a large result described by a
 * PageInformationTable into the caller's set. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Torvoza.Json;
using RegentZip;
using Torvoza.Com.Agent;

namespace Torvoza.Integrated.Agent
{
    /// <summary>
    /// GenericService功能模块。
    /// </summary>
    public class Generic
    {
        #region GetTableDataByOrganization
        /// <summary>
        /// 根据组织关系获取操作员数据。
        /// </summary>
        /// <param name="tableName">表名。</param>
        /// <param name="userNo">操作员编码。</param>
        /// <param name="columnNames">输出字段，如果全部输出为*，多个字段用“,”分隔。</param>
        /// <param name="where">查询条件，如果没有条件表示全部数据；如果有条件，必须包含“WHERE”关键字，如where Orders_ID="1234567890"。</param>
        /// <returns>返回操作员数据。</returns>
        public static DataSet GetTableDataByOrganization(string tableName, string userNo, string columnNames, string @where)
        {
            return Torvoza.Com.Agent.Generic.GetTableDataByOrganization(tableName, userNo, columnNames, @where);
        }
        #endregion

        #region CheckBarCodeSupply
        /// <summary>
        /// 检查条码是否属于某个供应商。
        /// </summary>
        /// <param name="dsBarCode">条码</param>
        /// <param name="supplyNo">供应商编号</param>
        /// <returns>返回检查结果集</returns>
        public static DataTable CheckBarCodeSupply(DataSet dsBarCode, string supplyNo)
        {
            //压缩数据集
            byte[] compress = ZIP.CompressDS(dsBarCode);
            //检查条码是否属于某个供应商.
            byte[] zip = Service.GetService().CheckBarcodeSupply(compress, supplyNo);
            //解压数据
            DataSet dsResult = ZIP.DecompressDS(zip);
            //返回检查结果
            return dsResult.Tables[0];
        }
        #endregion

        #region CheckGoodsSupply
        /// <summary>
        /// 检查货号是否属于某个供应商。
        /// </summary>
        /// <param name="dsGoods">货号</param>
        /// <param name="supplyNo">供应商编号</param>
        /// <returns>返回检查结果集</returns>
        public static DataTable CheckGoodsSupply(DataSet dsGoods, string supplyNo)
        {
            //压缩数据集
            byte[] compress = ZIP.CompressDS(dsGoods);
            //检查货号是否属于某个供应商.
            byte[] zip = Service.GetService().CheckGoodsSupply(compress, supplyNo);
            //解压数据
            DataSet dsResult = ZIP.DecompressDS(zip);
            //返回检查结果
            return dsResult.Tables[0];
        }
        #endregion

        #region 单据快捷单查询方法
        /// <summary>
        /// 验证单据是否存在=并执行快捷单初始化
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="columnName">列名</param>
        /// <param name="billNo">单据ID值</param>
        /// <returns>返回检查结果集</returns>
        public static bool BillIsExists(string tableName, string columnName, string billNo, string @where)
        {
            // The service answers with a plain bool, so unlike the data-set lookups there is no
            // compression step; where is passed through exactly as given.
            return Service.GetService().BillIsExists(tableName, columnName, billNo, @where);
        }
        #endregion

        #region GetCustomerList
        /// <summary>
        /// 获取客户数据。
        /// </summary>
        /// <param name="userNo">操作员编码。</param>
        /// <param name="editRight">是否包含编辑权限。</param>
        /// <returns>返回操作员数据。</returns>
        public static DataTable GetCustomerList(string userNo, bool editRight, bool validMathod, bool isAgent, bool isAgentHasPifa)
        {
            //获取客户数据
            byte[] zip = Service.GetService().GetCustomerList(userNo, editRight, validMathod, isAgent, isAgentHasPifa);

            //解压数据
            DataSet dsResult = ZIP.DecompressDS(zip);

            //返回操作员数据
            return dsResult.Tables[0];
        }
        #endregion

        #region GetSelfCustomerList
        /// <summary>
        /// 获取自优客户清单。
        /// </summary>
        /// <remarks>
        /// 区别是自选客户范围。
        /// </remarks>
        /// <param name="userNo">操作员</param>
        /// <param name="editRight">是否编辑权限</param>
        /// <returns></returns>
        public static DataTable GetSelfCustomerList(string userNo, bool editRight)
        {
            // Fixes the last three flags of GetCustomerList. For example,
            // GetSelfCustomerList("U1", true) sends ("U1", true, true, false, false) to the
            // service, so validMathod is switched on and both agent flags are off.
            return GetCustomerList(userNo, editRight, true, false, false);
        }
        #endregion

        #region GetCreditAuditing
        /// <summary>
        /// 获取客户信用审核数据。
        /// </summary>
        /// <param name="customer_ID">客户编码。</param>
        /// <returns>返回授信审核</returns>
        public static DataTable GetCreditAudit(string customer_ID)
        {
            //获取客户信用审核数据
            byte[] zip = Service.GetService().GetCreditAudit(customer_ID);

            //解压数据
            DataSet dsResult = ZIP.DecompressDS(zip);

            //返回授信审核
            return dsResult.Tables[0];
        }
        #endregion

        #region GetCustomerList
        /// <summary>
        /// 获取客户数据。
        /// </summary>
        /// <param name="userNo">操作员编码。</param>
        /// <param name="editRight">是否包含编辑权限。</param>
        /// <param name="mathods">计价方式。</param>
        /// <returns>返回操作员数据。</returns>
        public static DataTable GetCustomerList(string userNo, bool editRight, string[] mathods)
        {
            //获取客户数据
            byte[] zip = Service.GetService().GetCustomerListByMathod(userNo, editRight, mathods);

            //解压数据
            DataSet dsResult = ZIP.DecompressDS(zip);

            //返回操作员数据
            return dsResult.Tables[0];
        }
        #endregion

        #region GetSubscriptionBalance
        /// <summary>
        /// 获取客户可用订金余额。
        /// </summary>
        /// <param name="customer_ID">客户。</param>
        /// <param name="date">日期。</param>
        /// <param name="company_ID">分公司</param>
        /// <param name="isJoinCustomerFilterCompany">是否过滤公司</param>
        /// <returns>返回可用订金余额。</returns>
        public static decimal GetCustSubscriptionBalance(string customer_ID, DateTime date, string company_ID, bool isJoinCustomerFilterCompany)
        {
            // The balance comes back as a decimal straight from the service; date, company_ID and
            // the filter flag are forwarded untouched.
            return Service.GetService().GetCustSubscriptionBalance(customer_ID, date, company_ID, isJoinCustomerFilterCompany);
        }
        #endregion

        #region GetBarCodeQtyByBarCode
        /// <summary>
        /// 获取存在于条码表中的尺码数量。
        /// </summary>
        /// <param name="barCode">条码。</param>
        /// <returns>返回尺码数量。</returns>
        public static DataTable GetBarCodeQtyByBarCode(string barCode)
        {
            // Unlike most lookups here, this service call already yields a DataTable, so no
            // decompression happens on this side.
            return Service.GetService().GetBarCodeQtyByBarCode(barCode);
        }
        #endregion

        #region GetGoodsDPPrice
        /// <summary>
        /// 获取最近两次出货单价。
        /// </summary>
        /// <param name="customer_ID">客户。</param>
        /// <param name="goods_No">货号。</param>
        /// <param name="dtGoods">货号集合。</param>
        /// <returns>返回最近两次出货单价。</returns>
        public static DataTable GetGoodsDpPrice(string customer_ID, string goods_No, DataTable dtGoods)
        {
            //压缩数据集
            byte[] compress = null;
            // A goods table is sent only when no single goods number is given; with goods_No set,
            // compress stays null and the service gets just the customer and goods number. With
            // goods_No empty, dtGoods is dereferenced without a null check, so it must then be
            // supplied.
            if (string.IsNullOrEmpty(goods_No))
            {
                DataSet dsGoods = new DataSet();
                // A copy is added because a DataTable that already belongs to a DataSet cannot be
                // added to another one, and copying keeps the caller's table out of the wrapper.
                dsGoods.Tables.Add(dtGoods.Copy());
                compress = ZIP.CompressDS(dsGoods);
            }

            //获取最近两次出货单价
            byte[] zip = Service.GetService().GetGoodsDpPrice(customer_ID, goods_No, compress);

            //解压数据
            DataSet dsResult = ZIP.DecompressDS(zip);
            // Only the first table of the decompressed reply is returned; any further tables are
            // not handed back.
            return dsResult.Tables[0];
        }
        #endregion

        #region GetPriceByBatch
        /// <summary>
        /// 获取货号批发价。
        /// </summary>
        /// <param name="customer_ID">客户。</param>
        /// <param name="goods_No">货号。</param>
        /// <param name="dtGoods">货号集合。</param>
        /// <returns>返回货号批发价。</returns>
        public static DataTable GetPriceByBatch(string customer_ID, string goods_No, DataTable dtGoods)
        {
            //压缩数据集
            byte[] compress = null;
            // Same selection as GetGoodsDpPrice: a batch of goods is sent only when goods_No is
            // empty.
            if (string.IsNullOrEmpty(goods_No))
            {
                // Here a null dtGoods is tolerated and simply leaves compress null, so the service
                // is called with neither a goods number nor a goods table.
                if (dtGoods != null)
                {
                    DataSet dsGoods = new DataSet();
                    dsGoods.Tables.Add(dtGoods.Copy());
                    compress = ZIP.CompressDS(dsGoods);
                }
            }

            //获取货号批发价
            byte[] zip = Service.GetService().GetPriceByBatch(customer_ID, goods_No, compress);

            //解压数据
            DataSet dsResult = ZIP.DecompressDS(zip);
            // A null reply set, or one without tables, yields null rather than an exception, so
            // callers of this method must handle a null table.
            if (dsResult == null)
                return null;
            if (dsResult.Tables.Count == 0)
                return null;
            return dsResult.Tables[0];
        }
        #endregion

        #region GetLowestDeliveryPrice
        /// <summary>
        /// 获取货号最低批发价。
        /// </summary>
        /// <param name="customer_ID">客户。</param>
        /// <param name="goods_No">货号。</param>
        /// <param name="mode">POS或BU</param>
        /// <returns>返回货号最低批发价。</returns>
        public static decimal GetLowestDeliveryPrice(string customer_ID, string goods_No, string mode)
        {
            // A single goods number and a mode string go straight to the service, and its decimal
            // comes back unchanged; the overload below takes a whole goods table instead.
            return Service.GetService().GetLowestDeliveryPrice(customer_ID, goods_No, mode);
        }
        #endregion

        #region GetLowestDeliveryPriceWithManyGoods
        /// <summary>
        /// 获取买手款有最低批发价排序的货品(排除历史货品和处理货品)。
        /// </summary>
        /// <param name="customer_ID">客户。</param>
        /// <param name="dtGoods">货号集合。</param>
        /// <param name="mode">POS或BU</param>
        /// <returns>返回买手款有最低批发价排序的货品(排除历史货品和处理货品)。</returns>
        public static DataTable GetLowestDeliveryPrice(string customer_ID, DataTable dtGoods, string mode)
        {
            //压缩数据集
            byte[] compress = null;
            // There is no single-goods alternative in this overload: the table is the only goods
            // input, and when it is null the service receives a null payload.
            if (dtGoods != null)
            {
                DataSet dsGoods = new DataSet();
                dsGoods.Tables.Add(dtGoods.Copy());
                compress = ZIP.CompressDS(dsGoods);
            }

            //获取买手款有最低批发价排序的货品(排除历史货品和处理货品)
            byte[] zip = Service.GetService().GetLowestDeliveryPriceWithManyGoods(customer_ID, compress, mode);

            //解压数据
            DataSet dsResult = ZIP.DecompressDS(zip);

            // The first table is indexed directly, without the null and empty checks used in
            // GetPriceByBatch, so the reply is expected to hold at least one table.
            return dsResult.Tables[0];
        }
        #endregion

        #region GetUnPostedBillByWarehouse
        /// <summary>
        /// 从TO上获取指定日期上墙仓未过账单据(可能需要审核或不需要审核)。
        /// </summary>
        /// <param name="warehouse_No">上墙仓编码。</param>
        /// <param name="date">日期范围。[2007-01-01 00:00:00 - date]</param>
        /// <returns>返回需要或不需要审核的单据数据</returns>
        public static DataSet GetUnPostedBillByWarehouse(string warehouse_No, DateTime date)
        {
            // This service call returns a DataSet directly, so no ZIP step is involved in either
            // direction.
            return Service.GetService().GetUnPostedBillByWarehouse(warehouse_No, date);
        }
        #endregion

        #region 获取表数据集
        /// <summary>
        /// 获取表数据集。
        /// </summary>
        /// <param name="tableName">表名。</param>
        /// <returns>返回包含商品数据的集合。</returns>
        public static DataTable GetTableData(string tableName)
        {
            // Delegates to the shared Torvoza.Com.Agent.Generic implementation rather than to the
            // service object.
            return Torvoza.Com.Agent.Generic.GetTableData(tableName);
        }
        #endregion

        #region IsPosted
        /// <summary>
        /// 单据服务端是否已经过账。
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="billID">单据编号</param>
        /// <returns></returns>
        public static bool IsPosted(string tableName, string fieldName, string billID)
        {
            return Service.GetService().IsPosted(tableName, fieldName, billID);
        }
        #endregion

        #region SaveDataSet
        /// <summary>
        /// 保存数据。
        /// </summary>
        /// <param name="ds">指定的数据集。</param>
        public static void SaveDataSet(DataSet ds)
        {
            //保存商品信息数据集到服务器
            Service.GetService().SaveDataSet(ZIP.CompressDS(ds));
        }
        #endregion

        #region SaveDataSetByHard
        /// <summary>
        ///  将货号信息直接插入到商品表.(不检查/截取)
        /// </summary>
        /// <param name="ds"></param>
        public static void SaveDataSetByHard(DataSet ds)
        {
            //保存商品信息数据集到服务器
            Service.GetService().SaveDataSetByHard(ZIP.CompressDS(ds));
        }
        #endregion

        #region SaveDataTable
        /// <summary>
        /// 保存数据。
        /// </summary>
        /// <param name="dt">指定的数据表。</param>
        public static void SaveDataTable(DataTable dt)
        {
            // The table is copied into a fresh DataSet so it can be compressed. The copy carries
            // the table's name, schema, rows and row states, and the same SaveDataSet service call
            // as SaveDataSet is used.
            DataSet dsWrap = new DataSet();
            dsWrap.Tables.Add(dt.Copy());
            Service.GetService().SaveDataSet(ZIP.CompressDS(dsWrap));
        }
        #endregion

        #region SendMessage
        /// <summary>
        /// 发送易米短信。
        /// </summary>
        /// <param name="tel">手机号码(多个号码时，用;分隔)</param>
        /// <param name="content">短信内容(限制179中文)</param>
        /// <returns>返回发送空串表示成功否则表示出错原因</returns>
        public static string SendMessage(string tel, string content)
        {
            // msgCode starts at 1 and errMsg empty, and the service fills both through ref. Only a
            // code of -1 afterwards counts as failure and returns errMsg. Any other code,
            // including an untouched 1, returns the empty string that signals success.
            int msgCode = 1;
            string errMsg = string.Empty;
            Service.GetService().SendMessage(tel, content, ref msgCode, ref errMsg);
            if (msgCode == -1)
            {
                return errMsg;
            }

            return string.Empty;
        }
        #endregion

        #region SendMessage
        /// <summary>
        /// 发送短信。
        /// </summary>
        /// <param name="tel">手机号码</param>
        /// <param name="content">短信内容</param>
        /// <param name="dtLog">发送记录</param>
        /// <returns>返回发送空串表示成功否则表示出错原因</returns>
        public static string SendMessage(string tel, string content, DataTable dtLog)
        {
            // dsWrap stays null when no log table is given, so the compressed payload is then
            // built from a null set.
            DataSet dsWrap = null;

            byte[] compress = null;
            if (dtLog != null)
            {
                // If the log table already sits in a DataSet, that whole set is compressed, so
                // every other table in it is sent too, not just dtLog.
                dsWrap = dtLog.DataSet;
                if (dsWrap == null)
                {
                    // Adds a copy, so the caller's table stays free of the new set.
                    dsWrap = new DataSet();
                    dsWrap.Tables.Add(dtLog.Copy());
                }
            }
            compress = ZIP.CompressDS(dsWrap);

            // Unlike the two-argument overload, this one calls SendSmsMessage and returns its
            // string directly, with no translation of a result code.
            return Service.GetService().SendSmsMessage(tel, content, compress);
        }
        #endregion

        #region GetInnerShopDiscount
        /// <summary>
        /// 获取内招商品折扣。
        /// </summary>
        /// <param name="goods_no">货号</param>
        /// <returns>返回折扣。</returns>
        public static decimal GetInnerShopDiscount(string goods_no)
        {
            // The discount is the service's decimal, passed back without rounding or conversion.
            return Service.GetService().GetInnerShopDiscount(goods_no);
        }
        #endregion

        #region SelectTableDataByID
        /// <summary>
        /// 查询某表数据。
        /// </summary>
        /// <param name="tableName">表名。</param>
        /// <param name="columnNames">输出字段，如果全部输出为*，多个字段用“,”分隔。</param>
        /// <param name="idFieldName">ID域名称。</param>
        /// <param name="idValue">ID值。</param>
        /// <returns></returns>
        public static DataTable SelectTableDataByID(string tableName, string columnNames, string idFieldName, string idValue)
        {
            // Delegates to Torvoza.Com.Agent.Generic with the same four arguments; columnNames
            // follows the * or comma-separated form described for GetTableDataByOrganization.
            return Torvoza.Com.Agent.Generic.SelectTableDataByID(tableName, columnNames, idFieldName, idValue);
        }
        #endregion

        #region SendSmsMessage
        /// <summary>
        /// 发送短信。
        /// </summary>
        /// <param name="tel">手机号码</param>
        /// <param name="message">短信内容</param>
        /// <param name="dtLog">发送记录</param>
        /// <returns>返回发送空串表示成功否则表示出错原因</returns>
        public static string SendSmsMessage(string tel, string message, DataTable dtLog)
        {
            // Uses the same wrapping as SendMessage with a log table, including sending the whole
            // owning set. However, dtLog is dereferenced at once, so this overload has no null
            // path and a null log throws before any call.
            DataSet dsWrap = dtLog.DataSet;
            if (dsWrap == null)
            {
                dsWrap = new DataSet();
                dsWrap.Tables.Add(dtLog.Copy());
            }
            byte[] compress = ZIP.CompressDS(dsWrap);
            return Service.GetService().SendSmsMessage(tel, message, compress);
        }
        #endregion

        #region GetTableDataSetByTimestamp
        /// <summary>
        /// 获取表数据集。
        /// </summary>
        /// <param name="tableName">表名。</param>
        /// <param name="timestampFieldName">键。</param>
        /// <param name="timestamp">大于时间戳的。</param>
        /// <param name="count">数量。</param>
        /// <returns>返回包含商品数据的集合。</returns>
        public static DataSet GetTableDataSetByTimestamp(string tableName, string timestampFieldName, long timestamp, int count)
        {
            // Invokes GetTableDataSetByTimestamp on the Commons type of the assembly named first,
            // through InvokeMemberZip, passing the false flag and then the method's arguments in
            // order.
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Common.Bll.dll", "Torvoza.Common.Bll.Commons",
                    "GetTableDataSetByTimestamp", false
                    , tableName, timestampFieldName, timestamp, count);
        }

        /// <summary>
        /// 获取表数据集。
        /// </summary>
        /// <param name="tableName">表名。</param>
        /// <param name="timestamp">大于时间戳的。</param>
        /// <param name="count">数量。</param>
        /// <returns>返回包含商品数据的集合。</returns>
        public static DataSet GetTableDataSetByTimestamp(string tableName, long timestamp, int count)
        {
            // Same invocation with the timestamp field fixed to "UpdateTimeStamp", so the caller
            // only chooses the table, starting timestamp and row count.
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Common.Bll.dll", "Torvoza.Common.Bll.Commons",
                    "GetTableDataSetByTimestamp", false
                    , tableName, "UpdateTimeStamp", timestamp, count);
        }

        /// <summary>
        /// 获取表数据集。
        /// </summary>
        /// <param name="tableName">表名。</param>
        /// <param name="timestamp">大于时间戳的。</param>
        /// <returns>返回包含商品数据的集合。</returns>
        public static DataSet GetTableDataSetByTimestamp(string tableName, long timestamp)
        {
            // The row count defaults to 1000 and is replaced by the DownloadRecordCount option
            // when that text is non-blank after trimming. For example, " 500 " becomes 500, since
            // int.Parse accepts surrounding spaces. An empty option keeps 1000, and non-numeric
            // text makes int.Parse throw.
            int count = 1000;
            string val = Service.GetService().GetOptions("DownloadRecordCount");
            if (val.Trim().Length > 0)
                count = int.Parse(val);
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Common.Bll.dll", "Torvoza.Common.Bll.Commons",
                    "GetTableDataSetByTimestamp", false
                    , tableName, "UpdateTimeStamp", timestamp, count);
        }
        #endregion

        #region GetMaxSizeCount
        /// <summary>
        /// 获取数码最大数量。
        /// </summary>
        /// <returns></returns>
        public static int GetMaxSizeCount()
        {
            // Delegates to Torvoza.Com.Agent.Common; no service call is made from this class for
            // it.
            return Torvoza.Com.Agent.Common.GetMaxSizeCount();
        }
        #endregion

        #region Post
        /// <summary>
        /// 隐式过账。
        /// </summary>
        /// <param name="tableName">过账单据所在表</param>
        /// <param name="billFieldName">过账单据号所在的字段名称</param>
        /// <param name="billNo">数据记录ID值</param>
        /// <param name="billType">对方过账的单据类型</param>
        /// <param name="userNo">操作员</param>
        /// <param name="addInStock">加入在库日期</param>
        /// <returns>
        /// 1表示方式成功;
        /// 其他表示不成功,可能原因:
        /// 2--指定的数据记录不存在.
        /// 3--指定的数据记录已经过账.
        /// 4--对象库存不足.
        /// 5--数量不正确,对于扫码单据很有可能牵涉到条码的缺失.
        /// </returns>
        public static int Post(string tableName, string billFieldName, string billNo, string billType, string userNo,bool addInStock)
        {
            // The int result code listed in the summary is returned untouched; codes other than 1
            // are neither mapped nor turned into exceptions here.
            return Service.GetService().Post(tableName, billFieldName, billNo, billType, userNo, addInStock);
        }
        #endregion

        #region Posted
        /// <summary>
        /// 隐式过账。
        /// </summary>
        /// <param name="tableName">过账单据所在表</param>
        /// <param name="billFieldName">过账单据号所在的字段名称</param>
        /// <param name="billNo">数据记录ID值</param>
        /// <param name="billType">对方过账的单据类型</param>
        /// <param name="userNo">操作员</param>
        /// <returns>
        /// 1表示方式成功;
        /// 其他表示不成功,可能原因:
        /// 2--指定的数据记录不存在.
        /// 3--指定的数据记录已经过账.
        /// 4--对象库存不足.
        /// 5--数量不正确,对于扫码单据很有可能牵涉到条码的缺失.
        /// </returns>
        public static int Posted(string tableName, string billFieldName, string
            billNo, string billType, string userNo)
        {
            // Unlike Post, there is no in-stock flag; instead the fixed field name "PostedDate" is
            // passed as the last argument.
            return Service.GetService().Posted(tableName, billFieldName, billNo, billType, userNo, "PostedDate");
        }
        #endregion

        #region GetServerDate
        /// <summary>
        /// 获取服务器日期时间。
        /// </summary>
        /// <returns>返回服务器日期时间。</returns>
        public static DateTime GetServerDate()
        {
            return Torvoza.Com.Agent.Common.GetServerDate();
        }
        #endregion

        #region 导出设置

        /// <summary>
        /// Returns the decompressed set for userNo and moduleName, or null when the service sends
        /// back no data, instead of decompressing a null array.
        /// </summary>
        public static DataSet SelectOutSettingData(string userNo, string moduleName)
        {
            byte[] compress = Service.GetService().SelectOutSettingData(userNo, moduleName);
            if(compress == null)
            {
                return null;
            }
            return ZIP.DecompressDS(compress);
        }

        /// <summary>
        /// A null dsData is sent as a null payload rather than being compressed.
        /// </summary>
        public static void SaveOutSettingData(DataSet dsData)
        {
            byte[] compress = null;
            if (dsData != null)
                compress = ZIP.CompressDS(dsData);
            Service.GetService().SaveOutSettingData(compress);
        }

        public static void DeleteOutSettingData(string userNo, string moduleName)
        {
            Service.GetService().DeleteOutSettingData(userNo, moduleName);
        }
        #endregion

        #region JiZhangShopReturn
        /// <summary>
        /// 转店销单据为已记账。[状态为未记帐的单据]
        /// </summary>
        /// <param name="billId">单据ID</param>
        /// <param name="jzUser">记账人</param>
        /// <param name="jz">True:已记账  False表示未记账</param>
        public static void JiZhangShopReturn(string billId, string jzUser, bool jz)
        {
            Service.GetService().JiZhangShopReturn(billId, jzUser,jz);
        }
        #endregion

        #region GetPosBalaceDate
        /// <summary>
        /// 取回商场上次结算日期=P+8
        /// </summary>
        /// <param name="customerId">商场customerId</param>
        /// <returns></returns>
        public static DateTime GetPosBalaceDate(string customerId)
        {
            // The date is returned exactly as the service gives it, with no adjustment applied on
            // this side.
            return Service.GetService().GetPosBalaceDate(customerId);
        }
        #endregion

        #region 获取库存未过账单据
        /// <summary>
        /// 获取库存未过账单据 -(未截取到期未过账)
        /// </summary>
        /// <param name="customerId">客户编号</param>
        /// <param name="date">日期</param>
        /// <returns></returns>
        public static DataSet GetUnPostedBillByCustomer(string customerId, DateTime date)
        {
            // A null reply means no data and is returned as null; otherwise the full decompressed
            // set is returned, not just its first table.
            byte[] compress = Service.GetService().GetUnPostedBillByCustomer(customerId,date);
            if (compress == null)
                return null;
            return ZIP.DecompressDS(compress);
        }
        #endregion

        #region GetArrivalListForPureceipt
        /// <summary>
        /// 获取Pad通知单数据.
        /// </summary>
        /// <param name="supplyId">供应商编号</param>
        /// <param name="warehouseId">上墙目的仓编号</param>
        /// <returns></returns>
        public static DataSet GetArrivalListForPureceipt(string supplyId, string warehouseId)
        {
            // Like the other arrival lookups below, a null reply becomes null and otherwise the
            // whole decompressed set is returned.
            byte[] compress = Service.GetService().GenericGetArrivalListForPureceipt(supplyId, warehouseId);
            if (compress == null)
                return null;
            return ZIP.DecompressDS(compress); 
        }
        #endregion

        #region GetArrivalListForPureceipt
        /// <summary>
        /// 获取Pad通知单数据.
        /// </summary>
        /// <param name="supplyId">供应商编号</param>
        /// <param name="warehouseId">上墙目的仓编号</param>
        /// <param name="userNo">操作员</param>
        /// <returns>返回Pad通知单数据.</returns>
        public static DataSet GetArrivalListForPureceipt(string supplyId, string warehouseId,string userNo)
        {
            // Same as the two-argument overload but calls the Ex service method, which also
            // receives userNo.
            byte[] compress = Service.GetService().GenericGetArrivalListForPureceiptEx(supplyId, warehouseId,userNo);
            if (compress == null)
                return null;
            return ZIP.DecompressDS(compress);
        }
        #endregion

        #region GetArrivalContainsDetail
        /// <summary>
        /// 获取通知单数据.
        /// </summary>
        /// <param name="arrivalId">通知单编号</param>
        /// <returns></returns>
        public static DataSet GetArrivalContainsDetail(string arrivalId)
        {
            byte[] compress = Service.GetService().GenericGetArrivalContainsDetail(arrivalId);
            if (compress == null)
                return null;
            return ZIP.DecompressDS(compress);
        }
        #endregion

        #region VerifyUser
        /// <summary>
        /// 验证操作员.
        /// </summary>
        /// <param name="userId">操作员编号</param>
        /// <param name="password">密码</param>
        /// <returns></returns>
        public static bool VerifyUser(string userId, string password)
        {
            return Torvoza.Com.Agent.Common.VerifyUser(userId, password);
        }
        #endregion

        #region GetDictSize
        /// <summary>
        /// 根据货品集获取货品对应的数码组信息.
        /// </summary>
        /// <param name="dsGoods"></param>
        /// <returns></returns>
        public static DataSet GetDictSize(DataSet dsGoods)
        {
            // A null goods set is sent as a null payload. A null reply comes back as null, and
            // otherwise the whole decompressed set is returned.
            byte[] compress = null;
            if (dsGoods != null)
                compress = ZIP.CompressDS(dsGoods);

            byte[] returnvalue = Service.GetService().GenericGetDictSize(compress);

            if (returnvalue == null)
                return null;
            return ZIP.DecompressDS(returnvalue);
        }
        #endregion

        #region GetGoodsSizeField
        /// <summary>
        /// 获取某货品的某数码的字段名.
        /// </summary>
        /// <param name="goods_No"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static string GetGoodsSizeField(string goods_No, string size)
        {
            return Service.GetService().GenericGetGoodsSizeField(goods_No, size);
        }
        #endregion

        #region CheckExistsGoodsOfBill
        /// <summary>
        /// 验证货号是否已用.
        /// </summary>
        /// <param name="goods_No">货号</param>
        /// <returns></returns>
        public static bool CheckExistsGoodsOfBill(string goods_No)
        {
            // Each CheckExists...OfBill method from here on returns the service's bool for one
            // kind of code, with no data-set conversion.
            return Service.GetService().GenericCheckExistsGoodsOfBill(goods_No);
        }
        #endregion

        #region CheckExistsCustomerOfBill
        /// <summary>
        /// 验证单位编号是否已用.
        /// </summary>
        /// <param name="customer_id">单位编号</param>
        /// <returns></returns>
        public static bool CheckExistsCustomerOfBill(string customer_id)
        {
            return Service.GetService().GenericCheckExistsCustomerOfBill(customer_id);
        }
        #endregion

        #region CheckExistsWarehouseOfBill
        /// <summary>
        /// 验证仓编号是否已用.
        /// </summary>
        /// <param name="warehouse_no">仓编号</param>
        /// <returns></returns>
        public static bool CheckExistsWarehouseOfBill(string warehouse_no)
        {
            return Service.GetService().GenericCheckExistsWarehouseOfBill(warehouse_no);
        }
        #endregion

        #region CheckExistsSupplyOfBill
        /// <summary>
        /// 验证供应商编号是否已用.
        /// </summary>
        /// <param name="supply_No">供应商编号</param>
        /// <returns></returns>
        public static bool CheckExistsSupplyOfBill(string supply_No)
        {
            return Service.GetService().GenericCheckExistsSupplyOfBill(supply_No);
        }
        #endregion

        #region CheckExistsBoxTypeOfBill
        /// <summary>
        /// 验证盒型编号是否已用.(WinCE提前使用logs中加入std)
        /// </summary>
        /// <param name="boxType">盒型编号</param>
        /// <returns></returns>
        public static bool CheckExistsBoxTypeOfBill(string boxType)
        {
            return Service.GetService().GenericCheckExistsBoxTypeOfBill(boxType);
        }
        #endregion

        #region CheckExistsCompanyOfBill
        /// <summary>
        /// 验证业务组织编号是否已用.
        /// </summary>
        /// <param name="company_ID">业务组织编号</param>
        /// <returns></returns>
        public static bool CheckExistsCompanyOfBill(string company_ID)
        {
            return Service.GetService().GenericCheckExistsCompanyOfBill(company_ID);
        }
        #endregion

        #region CheckExistsVipOfBill
        /// <summary>
        /// 验证会员编号是否已用.
        /// </summary>
        /// <param name="vip">会员编号</param>
        /// <returns></returns>
        public static bool CheckExistsVipOfBill(string vip)
        {
            return Service.GetService().GenericCheckExistsVipOfBill(vip);
        }
        #endregion

        #region CheckExistsVipGradeOfBill
        /// <summary>
        /// 验证会员等级编号是否已用.
        /// </summary>
        /// <param name="vipGrade">会员等级编号</param>
        /// <returns></returns>
        public static bool CheckExistsVipGradeOfBill(string vipGrade)
        {
            return Service.GetService().GenericCheckExistsVipGradeOfBill(vipGrade);
        }
        #endregion

        #region CheckReferenceFieldContent
        /// <summary>
        /// 验证指定表中指定的字段的值是否已被使用.
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="value">值</param>
        /// <returns></returns>
        public static bool CheckReferenceFieldContent(string tableName, string fieldName, object value)
        {
            // value is typed object and forwarded without conversion, unlike the string-only
            // CheckExists helpers above.
            return Service.GetService().GenericCheckReferenceFieldContent(tableName, fieldName, value);
        }    
        #endregion

        #region BillPrint
        /// <summary>
        /// 将打印信息写入打印日志表.
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="billNo">单据编号</param>
        public static void BillPrint(string billType, string billNo)
        {
            // Records a print against billType and billNo; GetBillPrintQuantity below reads the
            // count for the same pair of keys.
            Service.GetService().GenericBillPrint(billType, billNo);
        }

        /// <summary>
        /// 取得某单据的打印次数.
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="billNo">单据编号</param>
        public static int GetBillPrintQuantity(string billType, string billNo)
        {
            return Service.GetService().GenericGetBillPrintQuantity(billType, billNo);
        }
        #endregion

        #region GetPmData
        /// <summary>
        /// 取得对应的PM数据(当vip为空时取消等级优惠)
        /// </summary>
        /// <param name="goods_No"></param>
        /// <param name="colorId"></param>
        /// <param name="sLong"></param>
        /// <param name="pmSizeName"></param>
        /// <returns></returns>
        public static DataSet GetPmData(string goods_No, string colorId, string sLong, string pmSizeName)
        {
            // A null reply returns null; otherwise the whole decompressed set is returned.
            byte[] compress = Service.GetService().GenericGetPmData(goods_No, colorId, sLong, pmSizeName);
            if (compress == null)
            {
                return null;
            }
            return ZIP.DecompressDS(compress);//每一尺码的最终优惠额
        }
        #endregion

        #region WriteLog
        /// <summary>
        /// 将POCKET PC的登录日志写入后台.
        /// </summary>
        /// <param name="ClientHost">IP地址</param>
        /// <param name="UserNo">登录人</param>
        /// <param name="ModuleName">模块名</param>
        /// <param name="Action">动作</param>
        /// <param name="Remark">备注</param>
        /// <param name="F1">F1</param>
        /// <param name="F2">F2</param>
        /// <param name="F3">F3</param>
        /// <param name="F4">F4</param>
        /// <param name="F5">F5</param>
        public static void WriteLog(string ClientHost, string UserNo, string ModuleName, string Action, string Remark, string F1, string F2, string F3, string F4, string F5)
        {
            // All ten values are forwarded in the same order to the service's WriteLog; F1 to F5
            // are passed through without interpretation.
            Service.GetService().WriteLog(ClientHost, UserNo, ModuleName, Action, Remark, F1, F2, F3, F4, F5);
        }
        #endregion

        #region GetDataTable
        public static DataTable GetDataTable(string tableName, string fieldName, string fieldValue)
        {
            // Uses the InvokeMemberZip form without the bool flag seen in
            // GetTableDataSetByTimestamp, and indexes Tables[0] of the returned set directly.
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Generic",
                    "GetDataTable", tableName, fieldName, fieldValue).Tables[0];
        }
        #endregion

        #region GetDistinctFieldForDataTable
        public static DataTable GetDistinctFieldForDataTable(string tableName, string fieldName)
        {
            // Here a null reply gives a null table; otherwise the first table of the decompressed
            // set is returned.
            byte[] compress = Service.GetService().GenericGetDistinctFieldForDataTable(tableName, fieldName);
            if (compress == null)
                return null;
            return ZIP.DecompressDS(compress).Tables[0];
        }
        #endregion

        #region GetScaleData
        public static object GetScaleData(string tableName, string fieldName, string fieldValue, string returnFieldName)
        {
            // Calls InvokeMember rather than InvokeMemberZip and names the assembly without the
            // .dll suffix; the result is returned as a plain object for the caller to cast.
            return Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL", "Torvoza.Fgs.BLL.Generic",
                     "GetScaleData", tableName, fieldName, fieldValue, returnFieldName);
        }
        #endregion

        #region IsExistColumn
        /// <summary>
        /// 是否存在列.
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="fieldName">字段名</param>
        /// <returns></returns>
        public static bool IsExistColumn(string tableName, string fieldName)
        {
            // codeState and message are filled by the service through ref but never read here;
            // only the boolean result reaches the caller, and any status detail is not passed on.
            int codeState = 0;
            string message = string.Empty;
            return Service.GetService().IsExistColumn(tableName, fieldName, ref codeState, ref message);
        }
        #endregion

        #region GetFieldScale
        /// <summary>
        /// 得 字段的小数位长度.
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public static int GetFieldScale(string tableName, string fieldName)
        {
            // Same pattern as IsExistColumn: the ref status outputs are ignored and only the scale
            // value is returned.
            int codeState = 0;
            string message = string.Empty;
            return Service.GetService().GetFieldScale(tableName, fieldName, ref codeState, ref message);
        }
        #endregion

        #region GetMaxCustomerAccountDate
        /// <summary>
        /// 获取最大的客户结算日期.
        /// </summary>
        /// <param name="customer_id"></param>
        /// <returns></returns>
        public static DateTime GetMaxCustomerAccountDate(string customer_id)
        {
            // Both account-date helpers return the service's DateTime unchanged.
            return Service.GetService().GenericGetMaxCustomerAccountDate(customer_id);
        }
        #endregion

        #region GetMaxSupplyAccountDate
        /// <summary>
        /// 获取最大的供应商结算日期.
        /// </summary>
        /// <param name="supply_no"></param>
        /// <returns></returns>
        public static DateTime GetMaxSupplyAccountDate(string supply_no)
        {
            return Service.GetService().GenericGetMaxSupplyAccountDate(supply_no);
        }
        #endregion

        #region BarcodeUtils 初始化

        /// <summary>
        /// 获取条码数据集。
        /// </summary>
        /// <param name="timestamp">时间戳。</param>
        /// <returns>条码数据集。</returns>
        public static DataSet GetBarcodeDataSetByTimestamp(long timestamp)
        {
            // The four timestamp loaders below each delegate to the matching
            // Torvoza.Com.Agent.Common method, passing the timestamp straight through.
            return Torvoza.Com.Agent.Common.GetBarcodeDataSetByTimestamp(timestamp);
        }

        /// <summary>
        /// 获取商品数据集。
        /// </summary>
        /// <param name="timestamp">时间戳。</param>
        /// <returns>商品数据集。</returns>
        public static DataSet GetGoodsDataSetByTimestamp(long timestamp)
        {
            return Torvoza.Com.Agent.Common.GetGoodsDataSetByTimestamp(timestamp);
        }

        /// <summary>
        /// 获取颜色数据集。
        /// </summary>
        /// <param name="timestamp">时间戳。</param>
        /// <returns>颜色数据集。</returns>
        public static DataSet GetDictColorDataSetByTimestamp(long timestamp)
        {
            return Torvoza.Com.Agent.Common.GetDictColorDataSetByTimestamp(timestamp);
        }

        /// <summary>
        /// 获取尺码数据集。
        /// </summary>
        /// <returns>尺码数据集。</returns>
        public static DataSet GetDictSizeDataSetByTimestamp(long timestamp)
        {
            return Torvoza.Com.Agent.Common.GetDictSizeDataSetByTimestamp(timestamp);
        }

        /// <summary>
        /// 获取XML数据集。
        /// </summary>
        /// <param name="file">文件。</param>
        /// <returns>返回XML数据集。</returns>
        public static DataSet GetDataSetFromXml(string file)
        {
            return Torvoza.Com.Agent.Common.GetDataSetFromXml(file);
        }
        #endregion

        #region CheckValidityOfGoodsColorLongSize
        /// <summary>
        /// 检查货品的颜色及尺寸是否已使用.
        /// </summary>
        /// <param name="dsData">货品信息</param>
        /// <returns></returns>
        public static DataSet CheckValidityOfGoodsColorLongSize(DataSet dsData, string userNo)
        {
            // A null dsData is sent as a null payload together with userNo. A null reply returns
            // null, and otherwise the full decompressed set is returned.
            byte[] src = null;
            if (dsData != null)
                src = ZIP.CompressDS(dsData);
            byte[] dest = Service.GetService().GenericCheckValidityOfGoodsColorLongSize(src, userNo);
            if (dest == null)
                return null;
            return ZIP.DecompressDS(dest);
        }
        #endregion

        #region ExistProcParam
        /// <summary>
        /// 判断存储过程是否存在指定参数.
        /// </summary>
        /// <param name="procName">存储过程名</param>
        /// <param name="param">参数名</param>
        /// <returns></returns>
        public static bool ExistProcParam(string procName, string param)
        {
            // ExistProcParam, GetTableData and DropSolidTempTable all delegate to
            // Torvoza.Com.Agent.Generic with their arguments unchanged.
            return Torvoza.Com.Agent.Generic.ExistProcParam(procName, param);
        }
        #endregion

        #region GetTableData
        /// <summary>
        /// 获取表数据集。
        /// </summary>
        /// <param name="tableName">表名。</param>
        /// <param name="columnNames">输出字段。</param>
        /// <param name="where">查询条件。</param>
        /// <returns>返回表数据集。</returns>
        public static DataSet GetTableData(string tableName, string columnNames, string @where)
        {
            return Torvoza.Com.Agent.Generic.GetTableData(tableName, columnNames, @where);
        }
        #endregion

        #region DropSolidTempTable
        /// <summary>
        /// 将类似results*临时表的删除.
        /// </summary>
        /// <param name="dataSourceTable"></param>
        public static void DropSolidTempTable(string dataSourceTable)
        {
            // Used by LoadingPageData once every page has been fetched, to remove the paging table
            // named in the page information.
            Torvoza.Com.Agent.Generic.DropSolidTempTable(dataSourceTable);
        }
        #endregion

        #region GetPageData
        /// <summary>
        /// Reads paging details from the first row of a table named PageInformationTable in
        /// dsSourceData. Each output starts at its default: an empty name, 0 records and 1000 per
        /// page. A value is replaced only when the table, at least one row and that particular
        /// column all exist.
        /// </summary>
        protected static void GetPageData(DataSet dsSourceData
            , out string pageTableName
            , out int totalRecordCount
            , out int pageRecordCount)
        {
            pageTableName = string.Empty;
            totalRecordCount = 0;
            pageRecordCount = 1000;

            if (dsSourceData.Tables.Contains("PageInformationTable"))
            {
                DataTable dtPageInformation = dsSourceData.Tables["PageInformationTable"];
                // An information table with no rows leaves all three defaults in place.
                if (dtPageInformation.Rows.Count > 0)
                {
                    DataRow drPageInformation = dtPageInformation.Rows[0];
                    if (dtPageInformation.Columns.Contains("PageTableName"))
                    {
                        // Convert.ToString turns a DBNull cell into an empty string, which
                        // LoadingPageData treats as having no paging table.
                        pageTableName = Convert.ToString(drPageInformation["PageTableName"]);
                    }

                    if (dtPageInformation.Columns.Contains("TotalRecordCount"))
                    {
                        // Convert.ToInt32 accepts numeric or numeric-string cell values; for
                        // example, a stored 2500 sets totalRecordCount to 2500.
                        totalRecordCount = Convert.ToInt32(drPageInformation["TotalRecordCount"]);
                    }

                    if (dtPageInformation.Columns.Contains("SinglePageRecordCount"))
                    {
                        // SinglePageRecordCount overrides the 1000-row default that sizes each
                        // page request.
                        pageRecordCount = Convert.ToInt32(drPageInformation["SinglePageRecordCount"]);
                    }
                }
            }
        }
        #endregion

        #region GetPageDataTable
        /// <summary>
        /// 获取分页数据.
        /// </summary>
        /// <param name="dataSourceTable">数据源表</param>
        /// <param name="pageIndex">页索引号</param>
        /// <param name="pageRecordCount">每页记录数量</param>
        /// <returns></returns>
        public static DataSet GetPageDataTable(string dataSourceTable, int pageIndex, int pageRecordCount)
        {
            // Fetches one page of the named paging table; LoadingPageData calls it with page
            // numbers starting at 1.
            return Torvoza.Com.Agent.Generic.GetPageDataTable(dataSourceTable, pageIndex, pageRecordCount);
        }
        #endregion

        #region LoadingPageData
        /// <summary>
        /// 分页处理.
        /// </summary>
        /// <param name="dsSourceData">初始加载后的数据集</param>
        public static void LoadingPageData(DataSet dsSourceData)
        {
            // Completes a paged result in place. It reads the paging table name and counts, then
            // fetches every remaining page. The rows are appended to the DataSourceTable of
            // dsSourceData, which is created if absent, and finally the paging table is dropped.
            string tempTableName = string.Empty;
            int totalRecordCount = 0;
            int pageRecordCount = 1000;

            // GetPageData assigns all three outputs, replacing the initial values above.
            GetPageData(dsSourceData, out tempTableName, out totalRecordCount, out pageRecordCount);

            // Without a paging table name there is nothing to fetch or drop, so the set is left as
            // it is.
            if (string.IsNullOrEmpty(tempTableName))
            {
                return;
            }

            // Counts rows already held plus rows received; the loop stops once this reaches the
            // reported total.
            long totalDownRecordCount = 0;  //总的下载的记录数量

            //页数索引号
            int pageIndex = 0;

            //上次获取的表
            DataTable queryTable = null;

            //如果已经初始化过数据,那么要从它下一页开始处理
            if (dsSourceData.Tables.Contains("DataSourceTable"))
            {
                // An existing DataSourceTable is reused and extended in place, so its rows are not
                // fetched again.
                queryTable = dsSourceData.Tables["DataSourceTable"];
                totalDownRecordCount += queryTable.Rows.Count;
                // Rows already loaded advance the page index by whole pages. For example, 1000
                // existing rows with 1000 per page give pageIndex 1, so the loop next fetches page
                // 2.
                pageIndex += (queryTable.Rows.Count / pageRecordCount);
            }

            //循环获取余下的数据
            while (totalDownRecordCount < totalRecordCount)
            {
                // The index is increased before the request, so fetching starts at page 1 when
                // nothing was loaded. For a total of 2500 with 1000 per page and no prior rows,
                // pages 1, 2 and 3 return 1000, 1000 and 500 rows, and the count reaches 2500.
                pageIndex++;

                //查询数据
                DataSet dsGetPageTable = GetPageDataTable(tempTableName, pageIndex, pageRecordCount);
                // The page set must contain a table named DataSourceTable; its actual row count,
                // not pageRecordCount, advances the total.
                int getRecordCount = dsGetPageTable.Tables["DataSourceTable"].Rows.Count;
                // The first fetched page is copied, so the result survives the disposal of its
                // page set below; later pages are merged into it row by row.
                if (queryTable == null)
                    queryTable = dsGetPageTable.Tables["DataSourceTable"].Copy();
                else
                    MergeTable(queryTable, dsGetPageTable.Tables["DataSourceTable"]);

                totalDownRecordCount += getRecordCount;

                //释放内存
                dsGetPageTable.Clear();
                // Each page set is cleared and disposed once its rows have been copied or
                // imported, so only the accumulated table is kept.
                dsGetPageTable.Dispose();
                dsGetPageTable = null;
            }

            //合并原始的进来的数据
            if (queryTable != null && queryTable.DataSet != dsSourceData)
            {
                // A table made by Copy belongs to no DataSet, so it is added here, keeping the
                // name DataSourceTable. When queryTable is already dsSourceData's own
                // DataSourceTable, it was extended in place and is not added again.
                dsSourceData.Tables.Add(queryTable);
            }

            //清空临时表
            if (!string.IsNullOrEmpty(tempTableName))
                DropSolidTempTable(tempTableName);
        }
        #endregion

        #region MergeTable
        /// <summary>
        /// 合并分页下载回来的数据.
        /// </summary>
        /// <param name="dtReportData"></param>
        /// <param name="dtPageData"></param>
        public static void MergeTable(DataTable dtReportData, DataTable dtPageData)
        {
            // ImportRow copies each page row, with its values and row state, into the accumulated
            // table and leaves the page table unchanged.
            foreach (DataRow dr in dtPageData.Rows)
            {
                dtReportData.ImportRow(dr);
            }
        }
        #endregion

        #region GetRowCount
        /// <summary>
        /// 获取总的记录数量.
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="conditionString"></param>
        /// <returns></returns>
        public static int GetRowCount(string tableName, string conditionString)
        {
            // Returns the service's count for the table and condition text, which is passed
            // through unchanged.
            return Service.GetService().GenericGetRowCount(tableName, conditionString);
        }
        #endregion

        #region GetFindBillDays
        /// <summary>
        /// 获取快捷单的默认查询范围天数.
        /// </summary>
        /// <param name="userNo">操作员工Id</param>
        /// <returns></returns>
        public static int GetFindBillDays(string userNo)
        {
            return Torvoza.Com.Agent.Common.GetFindBillDays(userNo);
        }
        #endregion

        #region ExistRightForWarehouse
        /// <summary>
        /// 判断操作员是否拥有查看或编辑仓库的权限.
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="warehouseNo"></param>
        /// <param name="isEditRight"></param>
        /// <returns></returns>
        public static bool ExistRightForWarehouse(string userNo, string warehouseNo, bool isEditRight)
        {
            // The warehouse and customer checks pass isEditRight to choose between view and edit
            // rights, while the supply check below has no such flag.
            return Service.GetService().GenericExistRightForWarehouse(userNo, warehouseNo, isEditRight);
        }
        #endregion

        #region ExistRightForCustomer
        /// <summary>
        /// 判断指定的操作员是否拥有查看/编辑客户的权限.
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="customerId"></param>
        /// <param name="isEditRight"></param>
        /// <returns></returns>
        public static bool ExistRightForCustomer(string userNo, string customerId, bool isEditRight)
        {
            return Service.GetService().GenericExistRightForCustomer(userNo, customerId, isEditRight);
        }
        #endregion

        #region ExistRightForSupply
        /// <summary>
        /// 判断操作员是否有供应商权限.
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="supplyNo"></param>
        /// <returns></returns>
        public static bool ExistRightForSupply(string userNo, string supplyNo)
        {
            return Service.GetService().GenericExistRightForSupply(userNo, supplyNo);
        }
        #endregion
    }
}
