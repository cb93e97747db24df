/*
 * Entry points for customer sales-performance guide queries. Each one passes its arguments, in the
 * same order, to the like-named static method of Torvoza.Pos.Agent.CustomerPerformanceGuide and
 * returns that result unchanged. There are three query families: per customer, per customer
 * category and per customer card type. The customer and category families each go from a
 * condition-based query, to a Day call taking customer, year and month, to a BusinessMan call that
 * also takes a day. year travels as a string while month and day are ints, so callers pass them in
 * different forms.
 */
using System.Data;

namespace Torvoza.Integrated.Agent
{
    /// <summary>
    /// 客户销售业绩导购
    /// </summary>
    public class CustomerPerformanceGuide
    {
        /// <summary>
        /// 客户销售业绩导购查询方法
        /// </summary>
        /// <param name="dsFindCondition">dsFindCondition</param>
        /// <returns>客户销售业绩导购</returns>
        public static DataSet GetCustomerPerformanceGuide(DataSet dsFindCondition)
        {
            // No compression or validation happens here; the condition DataSet goes straight to
            // the POS agent.
            return Torvoza.Pos.Agent.CustomerPerformanceGuide.GetCustomerPerformanceGuide(dsFindCondition);
        }


        /// <summary>
        /// 客户销售业绩导购查询方法（商品品牌固定显示全部）
        /// </summary>
        /// <param name="dsFindCondition">dsFindCondition</param>
        /// <returns>客户销售业绩导购</returns>
        public static DataSet GetCustomerPerformanceGuideALL(DataSet dsFindCondition)
        {
            // Differs from GetCustomerPerformanceGuide only in the POS method it calls; the
            // argument is the same.
            return Torvoza.Pos.Agent.CustomerPerformanceGuide.GetCustomerPerformanceGuideALL(dsFindCondition);
        }

        /// <summary>
        /// 客户销售业绩导购查询方法
        /// </summary>
        /// <param name="customer_id">customer_id</param>
        /// <param name="year">year</param>
        /// <param name="month">month</param>
        /// <returns>客户销售业绩导购</returns>
        public static DataSet GetCustomerPerformanceGuideDay(string customer_id, string year, int month)
        {
            // No range check is made on month here, so a value outside 1 to 12 reaches the POS
            // agent unchanged.
            return Torvoza.Pos.Agent.CustomerPerformanceGuide.GetCustomerPerformanceGuideDay(customer_id, year, month);
        }


        /// <summary>
        /// 客户销售业绩导购查询方法
        /// </summary>
        /// <param name="customer_id">customer_id</param>
        /// <param name="year">year</param>
        /// <param name="month">month</param>
        /// <param name="day">day</param>
        /// <returns>客户销售业绩导购</returns>
        public static DataSet GetCustomerPerformanceGuideBusinessMan(string customer_id, string year, int month, int day)
        {
            // Takes the Day query's arguments plus day; day is forwarded without any check against
            // the month's length.
            return Torvoza.Pos.Agent.CustomerPerformanceGuide.GetCustomerPerformanceGuideBusinessMan(customer_id, year, month,day);
        }

        /// <summary>
        /// 客户分类销售业绩导购查询方法
        /// </summary>
        /// <param name="dsFindCondition">dsFindCondition</param>
        /// <returns>客户分类销售业绩导购</returns>
        public static DataSet GetCustomerCategoryPerformanceGuide(DataSet dsFindCondition)
        {
            // Category counterpart of GetCustomerPerformanceGuide, with the same single condition
            // DataSet argument.
            return Torvoza.Pos.Agent.CustomerPerformanceGuide.GetCustomerCategoryPerformanceGuide(dsFindCondition);
        }

        /// <summary>
        /// 客户分类销售业绩导购查询方法（商品品牌固定显示全部）
        /// </summary>
        /// <param name="dsFindCondition">dsFindCondition</param>
        /// <returns>客户分类销售业绩导购</returns>
        public static DataSet GetCustomerCategoryPerformanceGuideALL(DataSet dsFindCondition)
        {
            // Category counterpart of GetCustomerPerformanceGuideALL, forwarding the condition
            // unchanged.
            return Torvoza.Pos.Agent.CustomerPerformanceGuide.GetCustomerCategoryPerformanceGuideALL(dsFindCondition);
        }


        /// <summary>
        /// 客户分类销售业绩导购
        /// </summary>
        /// <param name="customer_id">customer_id</param>
        /// <param name="year">year</param>
        /// <param name="category">category</param>
        /// <param name="month">month</param>
        /// <returns>客户分类销售业绩导购</returns>
        public static DataSet GetCustomerCategoryPerformanceGuideDay(string customer_id, string year, string category, int month)
        {
            // category sits between year and month in both this signature and the forwarded call,
            // so positional callers must keep that order.
            return Torvoza.Pos.Agent.CustomerPerformanceGuide.GetCustomerCategoryPerformanceGuideDay(customer_id, year, category, month);
        }


        /// <summary>
        /// 客户分类销售业绩导购
        /// </summary>
        /// <param name="customer_id">customer_id</param>
        /// <param name="year">year</param>
        /// <param name="category">category</param>
        /// <param name="month">month</param>
        /// <param name="day">day</param>
        /// <returns>客户分类销售业绩导购</returns>
        public static DataSet GetCustomerCategoryPerformanceGuideBusinessMan(string customer_id, string year, string category, int month, int day)
        {
            // Uses the same argument order as the category Day call, with day added last.
            return Torvoza.Pos.Agent.CustomerPerformanceGuide.GetCustomerCategoryPerformanceGuideBusinessMan(customer_id, year, category, month, day);
        }

        /// <summary>
        /// 客户卡类销售业绩导购查询方法
        /// </summary>
        /// <param name="dsFindCondition">dsFindCondition</param>
        /// <returns>客户卡类销售业绩导购</returns>
        public static DataSet GetCustomerCardPerformanceGuide(DataSet dsFindCondition)
        {
            // Card-type counterpart of the condition-based customer query.
            return Torvoza.Pos.Agent.CustomerPerformanceGuide.GetCustomerCardPerformanceGuide(dsFindCondition);
        }

        /// <summary>
        /// 客户卡类销售业绩导购查询方法（商品品牌固定显示全部）
        /// </summary>
        /// <param name="dsFindCondition">dsFindCondition</param>
        /// <returns>客户卡类销售业绩导购</returns>
        public static DataSet GetCustomerCardPerformanceGuideALL(DataSet dsFindCondition)
        {
            // Card-type counterpart of the ALL query, forwarding the condition unchanged.
            return Torvoza.Pos.Agent.CustomerPerformanceGuide.GetCustomerCardPerformanceGuideALL(dsFindCondition);
        }

        /// <summary>
        /// 客户卡类销售业绩导购
        /// </summary>
        /// <param name="customer_id">customer_id</param>
        /// <param name="year">year</param>
        /// <param name="month">month</param>
        /// <returns>客户卡类销售业绩导购</returns>
        public static DataSet GetCustomerCardPerformanceGuideBusinessMan(string customer_id, string year, int month)
        {
            // The card-type family has no day parameter: this call stops at customer, year and
            // month.
            return Torvoza.Pos.Agent.CustomerPerformanceGuide.GetCustomerCardPerformanceGuideBusinessMan(customer_id, year, month);
        }

        /// <summary>
        /// Hands dsData and userNo to the POS agent's Save and returns nothing, so callers get no
        /// id or count back from this call.
        /// </summary>
        public static void Save(DataSet dsData,string userNo)
        {
            Torvoza.Pos.Agent.CustomerPerformanceGuide.Save(dsData, userNo);
        }
    }
}
