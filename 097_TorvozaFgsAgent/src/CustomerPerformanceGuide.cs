/*
 * Fetches customer performance target data at several levels from the Fgs service and saves it
 * back. Condition-based queries compress the condition DataSet with ZipService, or send null when
 * the caller passes none. The Day and BusinessMan queries instead pass customer, year, an optional
 * category, month and day as plain values. Every reading method returns null when the service
 * replies with null and otherwise decompresses the reply into a DataSet. Three families share this
 * shape, for plain customers, customer categories and customer cards, and each has an ALL variant
 * plus one or two finer-grained queries.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// 客户业绩指标
	/// </summary>
	public class CustomerPerformanceGuide
	{
		/// <summary>
		/// 根据查询条件获取数据
		/// </summary>
		/// <param name="dsFindCondition"></param>
		/// <returns></returns>
        public static DataSet GetCustomerPerformanceGuide(DataSet dsFindCondition)
        {
            // Starts as null so that a missing condition set is forwarded to the service as null
            // instead of being compressed.
            byte[] bigData = null;
            if (dsFindCondition != null)
                bigData = ZipService.CompressFromDataSet(dsFindCondition);
            // The reply is checked for null below so that the decompressor is only called on real
            // data.
            byte[] dsData = Service.GetFgsService().CustomerPerformanceGuideGetCustomerPerformanceGuide(bigData);
            if (dsData == null)
                return null;
            else
                return ZipService.Decompress2DataSet(dsData);
        }
		/// <summary>
		/// 根据查询条件获取数据
		/// </summary>
		/// <param name="dsFindCondition"></param>
		/// <returns></returns>
        public static DataSet GetCustomerPerformanceGuideALL(DataSet dsFindCondition)
        {
            // Same flow as GetCustomerPerformanceGuide, but it calls the service's ALL variant
            // with the same optional condition set.
            byte[] bigData = null;
            if (dsFindCondition != null)
                bigData = ZipService.CompressFromDataSet(dsFindCondition);
            byte[] dsData = Service.GetFgsService().CustomerPerformanceGuideGetCustomerPerformanceGuideALL(bigData);
            if (dsData == null)
                return null;
            else
                return ZipService.Decompress2DataSet(dsData);
        }
		/// <summary>
		/// 根据查询条件获取数据
		/// </summary>
		/// <param name="customer_id"></param>
		/// <param name="year"></param>
		/// <param name="month"></param>
		/// <returns></returns>
        public static DataSet GetCustomerPerformanceGuideDay(string customer_id, string year, int month)
        {
            // No condition set is built here. year travels as a string and month as an int exactly
            // as given, and the service decides how they select rows.
            byte[] dsData = Service.GetFgsService().CustomerPerformanceGuideGetCustomerPerformanceGuideDay(customer_id, year, month);
            if (dsData == null)
                return null;
            else
                return ZipService.Decompress2DataSet(dsData);
        }
		/// <summary>
		/// 根据查询条件获取数据
		/// </summary>
		/// <param name="customer_id"></param>
		/// <param name="year"></param>
		/// <param name="month"></param>
		/// <param name="day"></param>
		/// <returns></returns>
        public static DataSet GetCustomerPerformanceGuideBusinessMan(string customer_id, string year, int month, int day)
        {
            // Takes the Day query's arguments plus a day number and forwards all of them unchanged
            // to the BusinessMan service call.
            byte[] dsData = Service.GetFgsService().CustomerPerformanceGuideGetCustomerPerformanceGuideBusinessMan(customer_id, year, month, day);
            if (dsData == null)
                return null;
            else
                return ZipService.Decompress2DataSet(dsData);
		}
		/// <summary>
		/// 根据查询条件获取数据
		/// </summary>
		/// <param name="dsFindCondition"></param>
		/// <returns></returns>
		public static DataSet GetCustomerCategoryPerformanceGuide(DataSet dsFindCondition)
		{
			// The category family starts here. It handles a null condition set and a null reply
			// the same way as the customer-level methods.
			byte[] bigData = null;
			if(dsFindCondition!=null)
				bigData = ZipService.CompressFromDataSet(dsFindCondition);
			byte[] dsData = Service.GetFgsService().CustomerPerformanceGuideGetCustomerCategoryPerformanceGuide(bigData);
            if (dsData == null)
                return null;
            else
                return ZipService.Decompress2DataSet(dsData);
		}
		/// <summary>
		/// 根据查询条件获取数据
		/// </summary>
		/// <param name="dsFindCondition"></param>
		/// <returns></returns>
		public static DataSet GetCustomerCategoryPerformanceGuideALL(DataSet dsFindCondition)
		{
			// Category counterpart of GetCustomerPerformanceGuideALL, with the same null handling
			// on the way in and out.
			byte[] bigData = null;
			if(dsFindCondition!=null)
				bigData = ZipService.CompressFromDataSet(dsFindCondition);
			byte[] dsData = Service.GetFgsService().CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideALL(bigData);
            if (dsData == null)
                return null;
            else
                return ZipService.Decompress2DataSet(dsData);
		}
		/// <summary>
		/// 根据查询条件获取数据
		/// </summary>
		/// <param name="customer_id"></param>
		/// <param name="year"></param>
		/// <param name="category"></param>
		/// <param name="month"></param>
		/// <returns></returns>
        public static DataSet GetCustomerCategoryPerformanceGuideDay(string customer_id, string year, string category, int month)
        {
            // category sits between year and month both in this signature and in the service call,
            // so the argument order must be kept when either one is edited.
            byte[] dsData = Service.GetFgsService().CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideDay(customer_id, year, category, month);
            if (dsData == null)
                return null;
            else
                return ZipService.Decompress2DataSet(dsData);
        }
		/// <summary>
		/// 根据查询条件获取数据
		/// </summary>
		/// <param name="customer_id"></param>
		/// <param name="year"></param>
		/// <param name="category"></param>
		/// <param name="month"></param>
		/// <param name="day"></param>
		/// <returns></returns>
        public static DataSet GetCustomerCategoryPerformanceGuideBusinessMan(string customer_id, string year, string category, int month, int day)
        {
            // Same argument order as the category Day query with day appended, all forwarded
            // unchanged.
            byte[] dsData = Service.GetFgsService().CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideBusinessMan(customer_id, year, category, month, day);
            if (dsData == null)
                return null;
            else
                return ZipService.Decompress2DataSet(dsData);
		}
		/// <summary>
		/// 根据查询条件获取数据
		/// </summary>
		/// <param name="dsFindCondition"></param>
		/// <returns></returns>
		public static DataSet GetCustomerCardPerformanceGuide(DataSet dsFindCondition)
		{
			// The card family starts here, again compressing an optional condition set and
			// returning null for a null reply.
			byte[] bigData = null;
			if(dsFindCondition!=null)
				bigData = ZipService.CompressFromDataSet(dsFindCondition);
			byte[] dsData = Service.GetFgsService().CustomerPerformanceGuideGetCustomerCardPerformanceGuide(bigData);
            if (dsData == null)
                return null;
            else
                return ZipService.Decompress2DataSet(dsData);
		}
		/// <summary>
		/// 根据查询条件获取数据
		/// </summary>
		/// <param name="dsFindCondition"></param>
		/// <returns></returns>
		public static DataSet GetCustomerCardPerformanceGuideALL(DataSet dsFindCondition)
		{
			// Card counterpart of the ALL queries, with identical null handling.
			byte[] bigData = null;
			if(dsFindCondition!=null)
				bigData = ZipService.CompressFromDataSet(dsFindCondition);
			byte[] dsData = Service.GetFgsService().CustomerPerformanceGuideGetCustomerCardPerformanceGuideALL(bigData);
            if (dsData == null)
                return null;
            else
                return ZipService.Decompress2DataSet(dsData);
		}
		/// <summary>
		/// 根据查询条件获取数据
		/// </summary>
		/// <param name="customer_id"></param>
		/// <param name="year"></param>
		/// <param name="month"></param>
		/// <returns></returns>
        public static DataSet GetCustomerCardPerformanceGuideBusinessMan(string customer_id, string year, int month)
        {
            // The card family has no Day query, and its BusinessMan query takes only customer,
            // year and month, with no day.
            byte[] dsData = Service.GetFgsService().CustomerPerformanceGuideGetCustomerCardPerformanceGuideBusinessMan(customer_id, year, month);
            if (dsData == null)
                return null;
            else
                return ZipService.Decompress2DataSet(dsData);
		}
		/// <summary>
		/// 增加/修改(有很多数据集合，不一定只是一条记录，根据客户类型过滤)
		/// </summary>
		/// <param name="dsData">要保存的数据集（该数据集可能含多张表,比如客户业绩指标记录可能有客户业绩指标明细表）</param>
		/// <param name="userNo">保存人，用于操作登记</param>
		public static void Save(DataSet dsData, string userNo)
		{
			// Save returns nothing. It sends the compressed set, which may hold several related
			// tables, or null when dsData is null, together with the user number.
			byte[] bigData = null;
			if (dsData != null)	bigData = ZipService.CompressFromDataSet(dsData);
			Service.GetFgsService().CustomerPerformanceGuideSave(bigData, userNo);
		}
	}
}
