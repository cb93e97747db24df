/*
 * SPromoEx is a set of static client-side wrappers for promotion-extension data. It covers two
 * groups of calls: bill-style calls (select, save, delete, post, cancel), and promotion
 * calculation and lookup calls that send goods and promotion data and get results back. Tables are
 * copied into fresh single-table DataSets and compressed with RegentZip.ZIP before sending, and a
 * null input travels as a null byte array. The calculation calls Exec and ExecPromoByBytes take
 * the order discount total by ref, so the service's new value reaches the caller.
 * NewDataForOffline does not call the service itself but hands off to Torvoza.Com.Agent.SPromoEx.
 * The class holds no state, so the methods can be called in any order.
 */
#region 引用
using System;
using System.Data;
using Torvoza.General.Agent;
using Torvoza.Core;
#endregion

namespace Torvoza.Pos.Agent
{
    /// <summary>
    /// 名　　称：SPromoEx 促销扩展组件
    /// 描　　述：促销扩展组件包含用于处理不同促销方式的算法
    /// </summary>
    public class SPromoEx
    {
        /// <summary>
        /// 获取SPromoExType
        /// </summary>
        /// <returns>SPromoExType</returns>
        public static DataTable GetSPromoExType()
        {
            //调用【business层，获取SPromoExType】
            byte[] buffer = Service.GetService().SPromoExGetSPromoExType();

            //解压缩【SPromoExTypeDataSet】
            DataSet ds = RegentZip.ZIP.DecompressDS(buffer);

            //返回SPromoExTypeDataTable
            return ds.Tables[0];
        }

        /// <summary>
        /// 根据类型ID查询促销扩展类型名称
        /// </summary>
        /// <param name="sPromoExTypeID">sPromoEx Type</param>
        /// <returns>促销扩展类型</returns>
        public static string GetSPromoExTypeName(string sPromoExTypeID)
        {
            //调用【business层，根据sPromoExTypeID查询促销扩展类型】
            string typeName = Service.GetService().SPromoExGetSPromoExTypeName(sPromoExTypeID);

            //返回促销扩展类型
            return typeName;
        }

        /// <summary>
        /// 根据ID查询促销扩展数据
        /// </summary>
        /// <param name="sPromoID">ID</param>
        /// <returns>促销扩展数据</returns>
        public static DataSet SelectByID(string sPromoID)
        {
            //调用【business层，根据sPromoEx查询促销扩展数据】
            byte[] buffer = Service.GetService().SPromoExSelectByID(sPromoID);

            //解压缩【促销扩展数据DataSet】
            return RegentZip.ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// 根据促销扩展ID删除促销扩展数据
        /// </summary>
        /// <param name="sPromoID">促销扩展扩展ID</param>
        /// <param name="userNo">操作人的用户号</param>
        /// <returns>删除的行数</returns>
        public static int DeleteByID(string sPromoID, string userNo)
        {
            //调用【business层，根据sPromoEx删除促销扩展数据】
            return Service.GetService().SPromoExDeleteByID(sPromoID, userNo);
        }

        /// <summary>
        /// 保存促销扩展数据
        /// </summary>
        /// <param name="ds">待保存的促销扩展数据（master和detail两个表）</param>
        /// <param name="isModify">是否置insertUserNo为空</param>
        /// <param name="sPromoID">数据库存的ID</param>
        /// <param name="userNo">操作人用户No</param>
        /// <returns>新输出的sPromoID</returns>
        public static string Save(DataSet ds, bool isModify, string sPromoID, string userNo)
        {
            //调用【business层，保存促销扩展数据】
            return Service.GetService().SPromoExSave(RegentZip.ZIP.CompressDS(ds), isModify, sPromoID, userNo);
        }

        /// <summary>
        /// 根据查询条件查询促销扩展数据
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>查询结果</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            // The condition is compressed inline, and SPromoExFind is called directly, not through
            // a MathodRouting call with a Services code.
            byte[] bReturn = Service.GetService().SPromoExFind(RegentZip.ZIP.CompressDS(dsFindCondition)); //调用【business层】根据查询条件查询促销扩展数据
            DataSet ds = RegentZip.ZIP.DecompressDS(bReturn);
            // Only table 0 of the decompressed reply is returned.
            return ds.Tables[0];
        }

        /// <summary>
        /// 过账
        /// </summary>
        /// <param name="sPromoID">促销扩展ID</param>
        /// <param name="userNo">操作人的用户号</param>
        /// <returns>修改的行数</returns>
        public static int Post(string sPromoID, string userNo)
        {
            //调用【business层，过账】
            return Service.GetService().SPromoExPost(sPromoID, userNo);
        }

        /// <summary>
        /// 取消过账
        /// </summary>
        /// <param name="sPromoID">促销扩展ID</param>
        /// <param name="userNo">操作人的用户号</param>
        /// <returns>修改的行数</returns>
        public static int Cancel(string sPromoID, string userNo)
        {
            // This takes the same arguments as Post but sends them to SPromoExCancel. The returned
            // count is whatever the service reports.
            return Service.GetService().SPromoExCancel(sPromoID, userNo);
        }

        /// <summary>
        /// 检查指定客户是否都有权限
        /// </summary>
        /// <param name="dtSPromoExCustomer">客户数据</param>
        /// <param name="userNo">发起人</param>
        /// <returns>都有权限返回true，否则返回false</returns>
        public static bool IsAllCustInRight(DataTable dtSPromoExCustomer, string userNo)
        {
            // The DataTable is passed to the service as is, without the copy-and-compress step
            // that Exec and GetProp use.
            return Service.GetService().SPromoExIsAllCustInRight(dtSPromoExCustomer, userNo);
        }

        /// <summary>
        /// 执行
        /// </summary>
        /// <param name="dtSPromo">促销</param>
        /// <param name="dtDetail">促销详情</param>
        /// <param name="vip">会员编号或外部卡号</param>
        /// <param name="discountDigit">折扣位数</param>
        /// <param name="discountPriceType">促销计算方式 0:历史促销;1:最低零售价促销</param>
        /// <param name="discountAmount">订单折扣合计</param>
        /// <returns>促销计算的结果</returns>
        public static DataSet Exec(DataTable dtSPromo, DataTable dtDetail, string vip, int discountDigit, 
            int discountPriceType, ref decimal discountAmount)
        {
            // bPromo stays null when dtSPromo is null, and that null is sent to the service.
            byte[] bPromo = null;
            if (dtSPromo != null)
            {
                DataSet ds = new DataSet();
                // The table is copied into a fresh DataSet because a DataTable can belong to only
                // one DataSet. The caller's table stays where it is.
                ds.Tables.Add(dtSPromo.Copy());
                bPromo = RegentZip.ZIP.CompressDS(ds);
            }

            // The detail table follows the same rule: null stays null, and otherwise a copy is
            // wrapped and compressed.
            byte[] bDetail = null;
            if (dtDetail != null)
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(dtDetail.Copy());
                bDetail = RegentZip.ZIP.CompressDS(ds);
            }

            // discountAmount is passed by ref, so after the call it holds the order discount total
            // the service wrote. discountDigit and discountPriceType go through unchanged.
            byte[] temp = Service.GetService().SPromoExExec(bPromo, bDetail, vip, discountDigit, discountPriceType, ref discountAmount);
            // The result set is decompressed and returned whole.
            return RegentZip.ZIP.DecompressDS(temp);
        }

        /// <summary>
        /// 根据客户计算促销方法
        /// </summary>
        /// <param name="customer_ID">客户ID</param>
        /// <param name="dsSrc">传入的基本参数</param>
        /// <param name="dsPromoList">可用的促销列表</param>
        /// <param name="discountDigit">折扣位数</param>
        /// <param name="discountPriceType">促销计算方式 0:历史促销;1:最低零售价促销</param>
        /// <param name="discountAmount">订单折扣合计</param>
        /// <returns>促销计算的结果</returns>
        public static DataTable ExecPromoByBytes(string customer_ID, DataSet dsSrc, 
            DataSet dsPromoList, int discountDigit, int discountPriceType, ref decimal discountAmount)
        {
            //压缩
            byte[] source = null;
            // Both input sets are optional: a null DataSet becomes a null byte array sent as is.
            if (dsSrc != null)
                source = RegentZip.ZIP.CompressDS(dsSrc);

            byte[] promoList = null;
            if (dsPromoList != null)
                promoList = RegentZip.ZIP.CompressDS(dsPromoList);

            // The ref discountAmount is updated by this call before the reply is checked, so the
            // caller keeps the new total even when this method goes on to return null.
            byte[] temp = Service.GetService().ExecPromoByBytes(customer_ID, source, promoList, discountDigit, 
                discountPriceType, ref discountAmount);
            // A null reply from the service returns null at once.
            if (temp == null)
                return null;

            DataSet ds = RegentZip.ZIP.DecompressDS(temp);

            // If decompression gives no DataSet, the result is also null.
            if (ds == null)
                return null;

            // A reply with zero tables returns null instead of throwing on Tables[0]. For example,
            // an empty result set gives null here.
            if (ds.Tables.Count <= 0)
                return null;

            // Table 0 is read only after all three guards have passed.
            return ds.Tables[0];
        }

        /// <summary>
        /// 获取促销扩展属性
        /// </summary>
        /// <param name="dtSPromo">促销</param>
        /// <returns>促销扩展属性</returns>
        public static DataTable GetProp(DataTable dtSPromo)
        {
            byte[] bPromo = null;
            // A null dtSPromo leaves bPromo null. Otherwise a copy is wrapped in a new DataSet, as
            // in Exec.
            if (dtSPromo != null)
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(dtSPromo.Copy());
                bPromo = RegentZip.ZIP.CompressDS(ds);
            }

            byte[] temp = Service.GetService().SPromoExGetProp(bPromo);
            // The reply is decompressed without the null and table-count guards that
            // ExecPromoByBytes applies.
            DataSet dsTemp = RegentZip.ZIP.DecompressDS(temp);
            // Table 0 holds the properties returned to the caller.
            return dsTemp.Tables[0];
        }

        /// <summary>
        /// 获取最低零售价
        /// </summary>
        /// <param name="date">日期</param>
        /// <param name="customerID">客户ID</param>
        /// <param name="goodsNo">货号</param>
        /// <param name="vip">vip</param>
        /// <returns>最低零售价</returns>
        public static DataTable GetGoodsRetailPrice(DateTime date, string customerID, string goodsNo, string vip)
        {
            // The date, customer, goods number and vip go to the service unchanged.
            byte[] b = Service.GetService().SPromoExGetGoodsRetailPrice(date, customerID, goodsNo, vip);
            DataSet ds = RegentZip.ZIP.DecompressDS(b);
            // The first table of the reply is returned as the price result.
            return ds.Tables[0];
        }

        /// <summary>
        /// 获取促销列表2
        /// </summary>
        /// <param name="date">日期</param>
        /// <param name="customerID">客户ID</param>
        /// <param name="vip">vip</param>
        /// <returns>促销列表2</returns>
        public static DataTable GetSPromoExList2(DateTime date, string customerID, string vip)
        {
            // This is the same fetch pattern as GetGoodsRetailPrice, without a goods number.
            byte[] b = Service.GetService().SPromoExGetSPromoExList2(date, customerID, vip);
            DataSet ds = RegentZip.ZIP.DecompressDS(b);
            // Only table 0 of the list reply is returned.
            return ds.Tables[0];
        }

        /// <summary>
        /// 判断按客户爆码是否需要选货
        /// 包括：买10赠1的促销、买十赠一的促销；选货的情况
        /// </summary>
        /// <param name="customer_ID">客户ID</param>
        /// <param name="dsSrc">传入的基本参数</param>
        /// <param name="dsPromoList">可用的促销列表</param>
        /// <returns>true/false</returns>
        public static bool IsSPromoNeedSelectGoodsByBytes(string customer_ID, DataSet dsSrc, DataSet dsPromoList)
        {
            //压缩
            byte[] source = null;
            // Both sets are optional and are compressed only when present.
            if (dsSrc != null)
                source = RegentZip.ZIP.CompressDS(dsSrc);

            byte[] promoList = null;
            if (dsPromoList != null)
                promoList = RegentZip.ZIP.CompressDS(dsPromoList);

            // The service's bool is returned directly, with no reply to decompress.
            return Service.GetService().IsSPromoNeedSelectGoodsByBytes(customer_ID, source, promoList);
        }

        /// <summary>
        /// 获取促销详情清单
        /// </summary>
        /// <param name="customer_ID">客户ID</param>
        /// <param name="dsGoods">货品大表</param>
        /// <param name="dsPromo">促销</param>
        /// <returns>促销详情清单</returns>
        public static DataSet GetPromotionDetailListBytes(string customer_ID, DataSet dsGoods, DataSet dsPromo)
        {
            //压缩
            byte[] goods = null;
            // The goods set is compressed only when present; otherwise null is sent.
            if (dsGoods != null)
                goods = RegentZip.ZIP.CompressDS(dsGoods);

            byte[] promo = null;
            if (dsPromo != null)
                promo = RegentZip.ZIP.CompressDS(dsPromo);

            byte[] temp = Service.GetService().GetPromotionDetailListBytes(customer_ID, goods, promo);
            // A null reply gives a null DataSet.
            if (temp == null)
                return null;

            // Every table of the detail reply is returned.
            return RegentZip.ZIP.DecompressDS(temp);
        }

        /// <summary>
        /// 获取促销列表
        /// </summary>
        /// <param name="customerID">客户ID</param>
        /// <param name="date">日期</param>
        /// <returns>促销列表</returns>
        public static DataTable CustomerSPromoExList(string customerID, DateTime date)
        {
            // The argument order here is customerID then date, the reverse of the date-first order
            // in GetSPromoExList2.
            byte[] bSPromoEx = Service.GetService().SPromoExCustomerSPromoExList(customerID, date);
            DataSet ds = RegentZip.ZIP.DecompressDS(bSPromoEx);

            // Table 0 of the reply is returned.
            return ds.Tables[0];
        }

        /// <summary>
        /// 验证是否存在指定时间戳之后修改的指定分仓的促销通知
        /// </summary>
        /// <param name="customerID">登录所属分仓ID</param>
        /// <param name="timestamp">时间戳</param>
        /// <returns>true：存在；false：不存在</returns>
        public static bool ExistsNewDataForOffline(string customerID, long timestamp)
        {
            // The long timestamp is passed unchanged. The same customerID and timestamp pair fits
            // NewDataForOffline's parameters.
            return Service.GetService().SPromoExExistsNewDataForOffline(customerID, timestamp);
        }

        /// <summary>
        /// 获取（最后修改或指定时间戳之后）时间戳、最后修改的数据，用于离线版
        /// </summary>
        /// <param name="customerID">登录所属分仓ID</param>
        /// <param name="timestamp">指定的时间</param>
        /// <returns>数据集</returns>
        public static DataSet NewDataForOffline(string customerID, long timestamp)
        {
            // Delegates to the Torvoza.Com.Agent implementation instead of calling the service
            // directly.
            return Torvoza.Com.Agent.SPromoEx.NewDataForOffline(customerID, timestamp);
        }

        /// <summary>
        /// 获取促销重叠列表
        /// </summary>
        /// <param name="spromoID">促销ID</param>
        /// <returns>促销重叠列表</returns>
        public static DataSet GetSPromoExOverlapList(string spromoID)
        {
            // The overlap list is requested by promotion ID only.
            byte[] bSPromoEx = Service.GetService().GetSPromoExOverlapList(spromoID);
            // The decompressed set is returned whole.
            return RegentZip.ZIP.DecompressDS(bSPromoEx);           
        }

        /// <summary>
        /// 查询指定客户、指定年、月的促销使用次数
        /// </summary>
        /// <param name="spromoID">促销ID</param>
        /// <param name="vip">会员，外部卡号或会员卡号</param>
        /// <param name="date">指定日期</param>
        /// <param name="bMonth">计算是否包含本月</param>
        /// <param name="bDay">计算是否包含本日</param>
        /// <returns>查询结果</returns>
        public static int GetCheckCount(string spromoID, string vip, DateTime date, bool bMonth, bool bDay)
        {
            // This GetCheckCount overload takes one date and two flags saying whether the month
            // and the day are included, and calls SPromoExGetCheckCount.
            return Service.GetService().SPromoExGetCheckCount(spromoID, vip, date, bMonth, bDay);
        }

        /// <summary>
        /// 查询指定客户、指定期间的促销使用次数2
        /// </summary>
        /// <param name="spromoID">促销ID</param>
        /// <param name="vip">会员，外部卡号或会员卡号</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns>查询结果</returns>
        public static int GetCheckCount(string spromoID, string vip, DateTime beginDate, DateTime endDate)
        {
            // The range overload sends explicit begin and end dates to SPromoExGetCheckCountEx.
            return Service.GetService().SPromoExGetCheckCountEx(spromoID, vip, beginDate, endDate);
        }

        /// <summary>
        /// 检查指定分仓ID用户是否拥有指定促销单中所有分仓ID的使用权限
        /// </summary>
        /// <param name="userNo">当前用户号</param>
        /// <param name="spromoID">促销ID</param>
        /// <returns>True:当前用户含操作权限；False:当前用户无操作权限</returns>
        public static Boolean CheckCustomerRight(string userNo, string spromoID)
        {
            // This overload checks rights by promotion ID; the one below checks by a filter
            // DataSet.
            return Service.GetService().SPromoExCheckCustomerRight(userNo, spromoID);
        }


        /// <summary>
        /// 店铺客户端根据客户端传递的客户端基本条件检查指定分仓ID的促销操作权限
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="dsCustomerFilter">指定参数</param>
        /// <returns>True:当前用户可操作指定权限；False：当前用户无操作权限</returns>
        public static Boolean CheckCustomerRight(string userNo, DataSet dsCustomerFilter)
        {
            // The filter is compressed with ZipService. This is the only place in the class that
            // uses it instead of RegentZip.ZIP.
            return Service.GetService().CheckCustomerRightByFilter(userNo, ZipService.CompressFromDataSet(dsCustomerFilter));
        }

        /// <summary>
        /// 查询使用次数中促销数量
        /// </summary>
        /// <param name="spromoID">促销ID</param>
        /// <param name="vip">会员，外部卡号或会员卡号</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns>查询结果</returns>
        public static int GetCheckQuantity(string spromoID, string vip, DateTime beginDate, DateTime endDate)
        {
            // This takes the same period arguments as the range GetCheckCount, but asks
            // SPromoExGetCheckQuantity for the promoted quantity.
            return Service.GetService().SPromoExGetCheckQuantity(spromoID, vip, beginDate, endDate);
        }
    }
}
