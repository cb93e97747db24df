/*
 * Client proxy for customer promotion schemes: scheme types, lookup, save, delete, search, post
 * and cancel, trial calculation, price and list queries, offline sync checks, overlap and
 * accumulation counts, and customer-rights checks. Most methods compress DataSet arguments with
 * RegentZip.ZIP.CompressDS, call the FGS service and decompress the byte reply. The offline-data
 * call and the filter-based rights call use ZipService instead, and NewDataForOffline goes to the
 * common service. The calculation methods send null in place of a null input, and
 * ExecPromoByBytes, GetPromotionDetailListBytes and CheckSpromoEx return null on a null reply. The
 * plain queries index Tables[0] without checks.
 */
using System;
using System.Data;
using Torvoza.Core;
using Torvoza.Fgs.Agent.FgsService;

namespace Torvoza.Fgs.Agent
{
    public partial class SPromoEx
    {
        #region SPromoExType

        public static DataTable GetSPromoExType()
        {
            byte[] bytes = Service.GetFgsService().SPromoExGetSPromoExType();
            return RegentZip.ZIP.DecompressDS(bytes).Tables[0];
        }

        public static string GetSPromoExTypeName(string sPromoExTypeID)
        {
            // The name comes back as a plain string, with no compression step.
            return Service.GetFgsService().SPromoExGetSPromoExTypeName(sPromoExTypeID);
        }

        #endregion

        #region SPromoEx

        public static DataSet SelectByID(string sPromoID)
        {
            byte[] bytes = Service.GetFgsService().SPromoExSelectByID(sPromoID);
            // SelectByID returns every table of the decompressed scheme, not just the first.
            return RegentZip.ZIP.DecompressDS(bytes);
        }

        public static int DeleteByID(string sPromoID, string userNo)
        {
            return Service.GetFgsService().SPromoExDeleteByID(sPromoID, userNo);
        }

        public static string Save(DataSet ds, bool isModify, string sPromoID, string userNo)
        {
            // The scheme DataSet is compressed and sent with isModify, sPromoID and userNo, and
            // the returned string is the service's.
            return Service.GetFgsService().SPromoExSave(RegentZip.ZIP.CompressDS(ds), isModify, sPromoID, userNo);
        }

        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] bytes = Service.GetFgsService().SPromoExFind(RegentZip.ZIP.CompressDS(dsFindCondition));
            System.Data.DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            return ds.Tables[0];
        }

        public static int Post(string sPromoID, string userNo)
        {
            return Service.GetFgsService().SPromoExPost(sPromoID, userNo);
        }

        public static int Cancel(string sPromoID, string userNo)
        {
            return Service.GetFgsService().SPromoExCancel(sPromoID, userNo);
        }

        public static bool IsAllCustInRight(DataTable dtSPromoExCustomer, string userNo)
        {
            // The customer DataTable is passed directly, not wrapped in a DataSet or compressed,
            // unlike the other table arguments in this class.
            return Service.GetFgsService().SPromoExIsAllCustInRight(dtSPromoExCustomer, userNo);
        }

        /// <summary>
        /// 优惠方案试算
        /// </summary>
        /// <param name="dtSPromo"></param>
        /// <param name="dtDetail">DataTable.Copy() dataColumn.extendProperty中的属性值时不会被复制的所以需要重新setproperty排除</param>
        /// <param name="vip"></param>
        /// <param name="discountDigit"></param>
        /// <param name="discountPriceType"></param>
        /// <param name="discountAmount"></param>
        /// <returns></returns>
        public static DataSet Exec(DataTable dtSPromo, DataTable dtDetail, string vip, int discountDigit, int discountPriceType, ref decimal discountAmount)
        {
            // Each input table is copied into a new DataSet because a DataTable can belong to only
            // one DataSet. This leaves the caller's table and its own DataSet untouched.
            byte[] dtSPromoCp = null;

            // A null dtSPromo is sent as a null byte array, and the same applies to dtDetail
            // below.
            if (dtSPromo != null)
            {
                DataSet tSPromoCp = new DataSet();
                tSPromoCp.Tables.Add(dtSPromo.Copy());
                dtSPromoCp = RegentZip.ZIP.CompressDS(tSPromoCp);
            }
            byte[] dtDetailCp = null;
            if (dtDetail != null)
            {
                DataSet tDetailCp = new DataSet();
                tDetailCp.Tables.Add(dtDetail.Copy());
                dtDetailCp = RegentZip.ZIP.CompressDS(tDetailCp);
            }

            // discountAmount is passed by reference, so the value set by the service call replaces
            // the caller's variable.
            byte[] fData = Service.GetFgsService().SPromoExExec(
                dtSPromoCp, dtDetailCp, vip, discountDigit, discountPriceType, ref discountAmount);
            return RegentZip.ZIP.DecompressDS(fData);
        }

        public static DataTable ExecPromoByBytes(string customer_ID, DataSet dsSrc,
        DataSet dsPromoList, int discountDigit,
        int discountPriceType, ref decimal discountAmount)
        {
            byte[] bSrc = null, bPromoList = null;
            // Null DataSets go over as null byte arrays instead of being compressed, and
            // discountAmount is updated by reference as in Exec.
            if (dsSrc != null) bSrc = RegentZip.ZIP.CompressDS(dsSrc);
            if (dsPromoList != null) bPromoList = RegentZip.ZIP.CompressDS(dsPromoList);
            byte[] bResult = Service.GetFgsService().ExecPromoByBytes(customer_ID, bSrc, bPromoList, discountDigit, discountPriceType, ref discountAmount);
            // Three guards return null: no reply, a null DataSet from DecompressDS, or a DataSet
            // with no tables. Otherwise the first table is returned.
            if (bResult == null) return null;
            DataSet dsResult = RegentZip.ZIP.DecompressDS(bResult);
            if (dsResult == null) return null;
            if (dsResult.Tables.Count <= 0) return null;
            return dsResult.Tables[0];
        }

        public static DataTable GetProp(DataTable dtSPromo)
        {
            byte[] dtSPromoCp = null;
            if (dtSPromo != null)
            {
                DataSet tSPromoCp = new DataSet();
                tSPromoCp.Tables.Add(dtSPromo.Copy());
                dtSPromoCp = RegentZip.ZIP.CompressDS(tSPromoCp);
            }
            // dtSPromoCp stays null when dtSPromo is null, and that null is what the service
            // receives.
            byte[] bytes = Service.GetFgsService().SPromoExGetProp(dtSPromoCp);
            System.Data.DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            return ds.Tables[0];
        }

        public static DataTable GetGoodsRetailPrice(DateTime date, string customerID, string goodsNo, string vip)
        {
            byte[] bytes = Service.GetFgsService().SPromoExGetGoodsRetailPrice(date, customerID, goodsNo, vip);
            System.Data.DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            return ds.Tables[0];
        }

        public static DataTable GetSPromoExList2(DateTime date, string customerID, string vip)
        {
            // Takes date, customer and VIP like GetGoodsRetailPrice and returns only the first
            // table of the reply.
            byte[] bytes = Service.GetFgsService().SPromoExGetSPromoExList2(date, customerID, vip);
            System.Data.DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            return ds.Tables[0];
        }

        public static bool IsSPromoNeedSelectGoodsByBytes(string customer_ID, DataSet dsSrc,
        DataSet dsPromoList)
        {
            byte[] bSrc = null, bPromoList = null;
            if (dsSrc != null) bSrc = RegentZip.ZIP.CompressDS(dsSrc);
            if (dsPromoList != null) bPromoList = RegentZip.ZIP.CompressDS(dsPromoList);
            // The boolean is returned as the service gives it, and the inputs are compressed only
            // when they are non-null.
            return Service.GetFgsService().IsSPromoNeedSelectGoodsByBytes(customer_ID, bSrc, bPromoList);
        }

        public static DataSet GetPromotionDetailListBytes(string customer_ID, DataSet dsGoods,
        DataSet dsPromo)
        {
            byte[] bGoods = null, bPromo = null;
            if (dsGoods != null) bGoods = RegentZip.ZIP.CompressDS(dsGoods);
            if (dsPromo != null) bPromo = RegentZip.ZIP.CompressDS(dsPromo);
            byte[] bResult = Service.GetFgsService().GetPromotionDetailListBytes(customer_ID, bGoods, bPromo);
            // A null reply is returned as null. Otherwise the whole decompressed DataSet is
            // returned.
            if (bResult == null) return null;
            return RegentZip.ZIP.DecompressDS(bResult);
        }

        public static DataTable CustomerSPromoExList(string customerID, System.DateTime date)
        {
            // The argument order here is customer ID then date, the reverse of GetSPromoExList2.
            byte[] bytes = Service.GetFgsService().SPromoExCustomerSPromoExList(customerID, date);
            System.Data.DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            return ds.Tables[0];
        }

        /// <summary>
        /// 判断是否客户方案是否有新的数据需要上传
        /// </summary>
        /// <param name="customerID">客户ID</param>
        /// <param name="timestamp">客户时间戳</param>
        /// <returns>是否客户方案是否有新的数据需要上传</returns>
        public static bool ExistsNewDataForOffline(string customerID, long timestamp)
        {
            // Takes the same customer ID and timestamp as NewDataForOffline but returns only a
            // flag from the FGS service.
            return Service.GetFgsService().SPromoExExistsNewDataForOffline(customerID, timestamp);
        }

        /// <summary>
        /// 客户方案新数据需要上传
        /// </summary>
        /// <param name="customerID">客户ID</param>
        /// <param name="timestamp">客户时间戳</param>
        /// <returns>客户方案新数据需要上传</returns>
        public static DataSet NewDataForOffline(string customerID, long timestamp)
        {
            // This call goes to the common service, and its reply is unpacked with
            // ZipService.DecompressBigData rather than RegentZip, so the two sides must agree on
            // that byte format.
            byte[] bytes = Service.GetCommonService().SPromoExNewDataForOffline(customerID, timestamp);
            return ZipService.DecompressBigData(bytes);
        }

        /// <summary>
        /// 优惠方案重叠列表
        /// </summary>
        /// <param name="spromoID"></param>
        /// <returns></returns>
        public static DataSet GetSPromoExOverlapList(string spromoID)
        {
            // Returns the whole decompressed DataSet for the given scheme ID.
            byte[] bytes = Service.GetFgsService().GetSPromoExOverlapList(spromoID);
            return RegentZip.ZIP.DecompressDS(bytes);
        }

        /// <summary>
        /// 读取满足累积条件的数量
        /// </summary>
        /// <param name="spromoID"></param>
        /// <param name="vip"></param>
        /// <param name="date"></param>
        /// <param name="bMonth"></param>
        /// <param name="bDay"></param>
        /// <returns></returns>
        public static int GetCheckCount(string spromoID, string vip, System.DateTime date, bool bMonth, bool bDay)
        {
            // This overload forwards a single date with the bMonth and bDay flags. The other
            // overload sends an explicit begin and end date to SPromoExGetCheckCountEx instead.
            return Service.GetFgsService().SPromoExGetCheckCount(spromoID, vip, date, bMonth, bDay);
        }

        /// <summary>
        ///  读取满足累积条件的数量
        /// </summary>
        /// <param name="spromoID"></param>
        /// <param name="vip"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static int GetCheckCount(string spromoID, string vip, System.DateTime beginDate, System.DateTime endDate)
        {
            return Service.GetFgsService().SPromoExGetCheckCountEx(spromoID, vip, beginDate, endDate);
        }

        public static bool CheckCustomerRight(string userNo, string spromoID)
        {
            // This overload checks a single scheme ID, while the one below checks a customer
            // filter DataSet.
            return Service.GetFgsService().SPromoExCheckCustomerRight(userNo, spromoID);
        }

        /// <summary>
        /// R4.1客户优惠方案的方案客户选择功能调整
        /// </summary>
        /// <param name="userNo">操作员编号</param>
        /// <param name="dsCustomerFilter">AllCustomerGridForSPromoEx.GetCustomerFilterXml</param>
        /// <returns>方案客户是否在权限内</returns>
        public static bool CheckCustomerRight(string userNo, DataSet dsCustomerFilter)
        {
            // The filter DataSet is packed with ZipService.CompressFromDataSet rather than
            // RegentZip and sent to CheckCustomerRightByFilter.
            return Service.GetFgsService().CheckCustomerRightByFilter(userNo, ZipService.CompressFromDataSet(dsCustomerFilter));
        }

        public static int GetCheckQuantity(string spromoID, string vip, System.DateTime beginDate, System.DateTime endDate)
        {
            // Takes the same arguments as the date-range GetCheckCount but forwards to
            // SPromoExGetCheckQuantity.
            return Service.GetFgsService().SPromoExGetCheckQuantity(spromoID, vip, beginDate, endDate);
        }
        #endregion

        /// <summary>
        /// 检查促销是否在营业日期有效
        /// </summary>
        public static DataSet CheckSpromoEx(DataSet dsSpromo, string shopDate)
        {
            byte[] bSpromo = null;
            if (dsSpromo != null) bSpromo = RegentZip.ZIP.CompressDS(dsSpromo);
            // shopDate is forwarded as a string. A null dsSpromo goes as a null byte array, and a
            // null reply returns null without decompression.
            byte[] buff = Service.GetFgsService().SPromoExCheckSpromoEx(bSpromo, shopDate);
            if (buff == null)
                return null;
            return RegentZip.ZIP.DecompressDS(buff);
        }
    }
}
