/*
 * Wraps Torvoza.Fgs.BLL.CustomerSaleGoodsSetting. The two constants fix the assembly and class,
 * and three public helpers take just a method name and arguments. The rest of the class uses those
 * helpers for searching, paging, counting, saving, importing, deleting and looking up by customer
 * ID. Queries compress their condition set with ZipService.CompressBigData, while Save, Import and
 * Delete use ZipService.CompressFromDataSet.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.General.Agent;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 供应商销售商品管理表
    /// </summary>
    public class CustomerSaleGoodsSetting
    {
        /// <summary>
        /// 动态库文件名
        /// </summary>
        private const string dllName = "Torvoza.Fgs.BLL.dll";

        /// <summary>
        /// 全类名(包含命名空间)
        /// </summary>
        private const string fullClassName = "Torvoza.Fgs.BLL.CustomerSaleGoodsSetting";
        /// <summary>
        /// 请求并返回数据
        /// </summary>
        public static T InvokeMember<T>(string methodName, params object[] parameters)
        {
            // Passes the result type T straight to the shared generic helper. FindCount therefore
            // gets an int, and Save, Import and Delete get a string, with no casts here.
            return Torvoza.General.Agent.General.InvokeMember<T>(dllName, fullClassName, methodName, parameters);
        }

        /// <summary>
        /// 请求并返回数据
        /// </summary>
        public static DataSet InvokeMemberZip(string methodName, params object[] parameters)
        {
            // Defaults useBigZip to true. SelectByCustomerID lands here: its arguments are two
            // strings, and a string cannot bind to the bool parameter, so the call resolves to
            // this overload and sends useBigZip as true. Find and FindByPageIndex pass false
            // explicitly instead.
            return InvokeMemberZip(methodName, true, parameters);
        }

        /// <summary>
        /// 请求并返回数据
        /// </summary>
        public static DataSet InvokeMemberZip(string methodName, bool useBigZip, params object[] parameters)
        {
            return Torvoza.General.Agent.General.InvokeMemberZip(dllName, fullClassName, methodName, useBigZip, parameters);
        }

        #region 对外接口
        /// <summary>
        /// 查找
        /// </summary>
        /// <param name="dsFindCondition">包含查询条件的DataSet对象</param>
        /// <param key="isNeedReturnZeroRow">是否返回0行数据</param>
        /// <returns>DataSet对象</returns>
        public static DataSet Find(DataSet dsFindCondition, bool isNeedReturnZeroRow)
        {
            // An explicit object[] given to a params parameter is passed as the argument array
            // itself. The target therefore receives two arguments, the compressed set and
            // isNeedReturnZeroRow, not one nested array.
            return InvokeMemberZip("Find", false, new object[] {
              ZipService.CompressBigData(dsFindCondition), 
              isNeedReturnZeroRow });
        }

        /// <summary>
        /// 查询记录条数
        /// </summary>
        /// <param name="dsFindCondition"> 查询条件</param>
        /// <returns>记录总数</returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            return InvokeMember<int>("FindCount", new object[] { ZipService.CompressBigData(dsFindCondition) });
        }

        /// <summary>
        /// 查找指定分页的数据
        /// </summary>
        /// <param name="dsFindCondition">包含查询条件的DataSet对象</param>
        /// <returns>DataSet对象</returns>
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // pageIndex and pageSize are forwarded without any range check.
            return InvokeMemberZip("FindByPageIndex", false, new object[] { 
                ZipService.CompressBigData(dsFindCondition),
                pageIndex,
                pageSize
            });
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="ds">DataSet对象</param>
        /// <param name="isModify">是否修改</param>
        /// <returns>保存标志</returns>
        public static string Save(DataSet ds, bool isModify, string userNo)
        {
            // Listed in expanded params form, these become a three-element array: the packed set,
            // isModify, then userNo.
            return InvokeMember<string>("Save", ZipService.CompressFromDataSet(ds), isModify, userNo);
        }

        /// <summary>
        /// 导入数据
        /// </summary>
        /// <param name="ds">DataSet对象</param>
        /// <returns>保存标志</returns>
        public static string Import(DataSet ds, string userNo)
        {
            return InvokeMember<string>("Import", ZipService.CompressFromDataSet(ds), userNo);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="ds">DataSet对象</param>
        /// <returns>保存标志</returns>
        public static string Delete(DataSet ds, string userNo)
        {
            return InvokeMember<string>("Delete", ZipService.CompressFromDataSet(ds), userNo);
        }

        /// <summary>
        /// 按供应商编号查找数据
        /// </summary>
        /// <param customerID="customerID">供应商编号</param>
        /// <returns>DataSet对象</returns>
        public static DataSet SelectByCustomerID(string customerID, string userNo)
        {
            return InvokeMemberZip("SelectByCustomerID", customerID, userNo);
        }

        #endregion
    }
}
