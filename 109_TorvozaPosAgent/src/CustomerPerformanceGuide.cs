/*
 * Client-side wrappers for tenant performance-guide queries and saves on the POS web service.
 * Query methods either compress a condition DataSet with Torvoza.Core.ZipService or pass plain
 * customer, year, month and day values. They then call the matching CustomerPerformanceGuide
 * operation on the proxy from Service.GetService and decompress the byte reply back into a
 * DataSet. A null condition is sent as a null buffer rather than an empty one, and a null reply
 * comes back to the caller as null instead of an empty DataSet. Save uses the same compression
 * path but returns nothing.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Pos.Agent
{
    /// <summary>
    /// 租户经营指标指导
    /// </summary>
    public class CustomerPerformanceGuide
    {
        /// <summary>
        /// 获取租户经营指标指导（只获取统计数据）
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>数据集</returns>
        public static DataSet GetCustomerPerformanceGuide(DataSet dsFindCondition)
        {
            // Stays null when no condition is given, so the service is called with a null buffer
            // rather than a compressed empty set.
            byte[] buf = null;
            if (dsFindCondition != null)
                buf = ZipService.CompressFromDataSet(dsFindCondition);

            // The proxy is fetched on every call, and Service.GetService re-applies the server URL
            // each time, so an address change in GlobalObject takes effect on the next request.
            byte[] buf1 = Service.GetService().CustomerPerformanceGuideGetCustomerPerformanceGuide(buf);

            // A null reply is passed through as null, so Decompress2DataSet is only reached with
            // actual bytes.
            if (buf1 == null)
                return null;

            return ZipService.Decompress2DataSet(buf1);
        }

        /// <summary>
        /// 获取租户经营指标指导(获取统计和排名)
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>数据集</returns>
        public static DataSet GetCustomerPerformanceGuideALL(DataSet dsFindCondition)
        {
            byte[] buf = null;
            if (dsFindCondition != null)
                buf = ZipService.CompressFromDataSet(dsFindCondition);

            byte[] buf1 = Service.GetService().CustomerPerformanceGuideGetCustomerPerformanceGuideALL(buf);

            if (buf1 == null)
                return null;

            // Unlike every other query in this class, the customer statistics-and-ranking reply is
            // unpacked with DecompressBigData rather than Decompress2DataSet, so the decompressor
            // here has to match how the service packs this particular reply.
            return ZipService.DecompressBigData(buf1);
        }

        /// <summary>
        /// 获取租户经营指标指导每日信息
        /// </summary>
        /// <param name="customer_id">租户编号</param>
        /// <param name="year">年</param>
        /// <param name="month">月</param>
        /// <returns>数据集</returns>
        public static DataSet GetCustomerPerformanceGuideDay(string customer_id, string year, int month)
        {
            // Day-level query: year travels as a string and month as an int, and no condition
            // DataSet is built; the values go to the service unchanged, with no range check on
            // month here.
            byte[] buf = Service.GetService().CustomerPerformanceGuideGetCustomerPerformanceGuideDay(customer_id, year, month);
            if (buf == null)
                return null;
            return ZipService.Decompress2DataSet(buf);
        }

        /// <summary>
        /// 获取租户经营指标指导-营业员最优秀
        /// </summary>
        /// <param name="customer_id">租户编号</param>
        /// <param name="year">年</param>
        /// <param name="month">月</param>
        /// <param name="day">日</param>
        /// <returns>数据集</returns>
        public static DataSet GetCustomerPerformanceGuideBusinessMan(string customer_id, string year, int month, int day)
        {
            // Same inputs as the day query plus a day number for the salesperson query; this
            // wrapper only forwards the four values and unpacks whatever the service returns.
            byte[] buf = Service.GetService().CustomerPerformanceGuideGetCustomerPerformanceGuideBusinessMan(customer_id, year, month, day);
            if (buf == null)
                return null;
            return ZipService.Decompress2DataSet(buf);
        }

        /// <summary>
        /// 获取租户类别经营指标指导（只获取统计数据）
        /// </summary>
        public static DataSet GetCustomerCategoryPerformanceGuide(DataSet dsFindCondition)
        {
            // The category statistics query mirrors the customer one, with the same null-in,
            // null-out handling, but calls the CustomerCategoryPerformanceGuide operation.
            byte[] buf = null;
            if (dsFindCondition != null)
                buf = ZipService.CompressFromDataSet(dsFindCondition);

            byte[] buf1 = Service.GetService().CustomerPerformanceGuideGetCustomerCategoryPerformanceGuide(buf);

            if (buf1 == null)
                return null;

            return ZipService.Decompress2DataSet(buf1);
        }

        /// <summary>
        /// 获取租户指标类别指导(获取统计和排名)
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>数据集</returns>
        public static DataSet GetCustomerCategoryPerformanceGuideALL(DataSet dsFindCondition)
        {
            byte[] buf = null;
            if (dsFindCondition != null)
                buf = ZipService.CompressFromDataSet(dsFindCondition);

            // The category ranking reply is unpacked with Decompress2DataSet, not
            // DecompressBigData as in GetCustomerPerformanceGuideALL.
            byte[] buf1 = Service.GetService().CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideALL(buf);
            if (buf1 == null)
                return null;

            return ZipService.Decompress2DataSet(buf1);
        }

        /// <summary>
        /// 获取租户指标类别指导每日信息
        /// </summary>
        /// <param name="customer_id">租户编号</param>
        /// <param name="year">年</param>
        /// <param name="category">类别</param>
        /// <param name="month">月</param>
        /// <returns>数据集</returns>
        public static DataSet GetCustomerCategoryPerformanceGuideDay(string customer_id, string year, string category, int month)
        {
            // year and category are both strings and sit next to each other in the call, so
            // swapping them would still compile; the order must match the service signature.
            byte[] buf = Service.GetService().CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideDay(customer_id, year, category, month);
            if (buf == null)
                return null;
            return ZipService.Decompress2DataSet(buf);
        }

        /// <summary>
        /// 获取租户经营指标指导-营业员最优秀
        /// </summary>
        /// <param name="customer_id">租户编号</param>
        /// <param name="year">年</param>
        /// <param name="category">类别</param>
        /// <param name="month">月</param>
        /// <param name="day">日</param>
        /// <returns>数据集</returns>
        public static DataSet GetCustomerCategoryPerformanceGuideBusinessMan(string customer_id, string year, string category, int month, int day)
        {
            // Category salesperson query: the same string year and category ordering as the day
            // query, followed by month and day as ints.
            byte[] buf = Service.GetService().CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideBusinessMan(customer_id, year, category, month, day);
            if (buf == null)
                return null;
            return ZipService.Decompress2DataSet(buf);
        }

        /// <summary>
        /// 获取租户指标会员卡指导（只获取统计数据）
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>数据集</returns>
        public static DataSet GetCustomerCardPerformanceGuide(DataSet dsFindCondition)
        {
            // Member-card statistics query with the same null condition and null reply handling as
            // the customer and category versions.
            byte[] buf = null;
            if (dsFindCondition != null)
                buf = ZipService.CompressFromDataSet(dsFindCondition);

            byte[] buf1 = Service.GetService().CustomerPerformanceGuideGetCustomerCardPerformanceGuide(buf);
            if (buf1 == null)
                return null;

            return ZipService.Decompress2DataSet(buf1);
        }

        /// <summary>
        /// 获取租户指标会员卡指导(获取统计和排名)
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>数据集</returns>
        public static DataSet GetCustomerCardPerformanceGuideALL(DataSet dsFindCondition)
        {
            byte[] buf = null;
            if (dsFindCondition != null)
                buf = ZipService.CompressFromDataSet(dsFindCondition);

            byte[] buf1 = Service.GetService().CustomerPerformanceGuideGetCustomerCardPerformanceGuideALL(buf);
            if (buf1 == null)
                return null;

            // The member-card ranking reply also goes through Decompress2DataSet.
            return ZipService.Decompress2DataSet(buf1);
        }

        /// <summary>
        /// 获取租户指标会员卡指导-营业员最优秀
        /// </summary>
        /// <param name="customer_id">租户编号</param>
        /// <param name="year">年</param>
        /// <param name="month">月</param>
        /// <returns>数据集</returns>
        public static DataSet GetCustomerCardPerformanceGuideBusinessMan(string customer_id, string year, int month)
        {
            // The card salesperson query takes only customer, year and month, without the day that
            // the customer and category salesperson queries send.
            byte[] buf = Service.GetService().CustomerPerformanceGuideGetCustomerCardPerformanceGuideBusinessMan(customer_id, year, month);
            if (buf == null)
                return null;
            return ZipService.Decompress2DataSet(buf);
        }

        /// <summary>
        /// 保存租户经营指标指导
        /// </summary>
        /// <param name="dsData">数据集</param>
        /// <param name="userNo">操作人</param>
        public static void Save(DataSet dsData, string userNo)
        {
            // Save packs the edited DataSet the same way the queries pack conditions, so a null
            // dsData still reaches the service, as a null buffer.
            byte[] buf = null;
            if (dsData != null)
                buf = ZipService.CompressFromDataSet(dsData);
            // The service call returns nothing, so this method reports no outcome to its caller.
            Service.GetService().CustomerPerformanceGuideSave(buf, userNo);
        }
    }
}
