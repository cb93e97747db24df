/*
 * Reads analysis views for one goods number and colour through reflection-style dispatch. Every
 * method builds an object array and passes it to General.InvokeMemberZip, along with the assembly
 * name, the full type name and a method name given as a string. That call returns the result as a
 * DataSet. Because the target is chosen by string, the method-name literal and the order and types
 * of the array elements must match the remote member exactly. A mismatch shows up only at run
 * time. Only GetCustomerAnalysis packs DataSets into byte arrays itself; every other argument is
 * passed as a plain value.
 */
using System;
using System.Data;
using Torvoza.General.Agent;
using Torvoza.Core;

namespace Torvoza.Sorting.Agent
{
    /// <summary>
    /// 货品视图调用类
    /// </summary>
    public class GoodsAnalysis
    {
        /// <summary>
        /// This assembly name includes the ".dll" extension. SmartAllocation names the same
        /// assembly without it.
        /// </summary>
        private const string dllName = "Torvoza.Fgs.Bll.dll";
        /// <summary>
        /// This is the type on which every member name below is looked up.
        /// </summary>
        private const string fullTypeName = "Torvoza.Fgs.BLL.GoodsAnalysis";

        /// <summary>
        /// 概况
        /// </summary>
        /// <param name="goodsNo">货号</param>
        /// <param name="colorID">颜色ID</param>
        /// <param name="userNo">操作用户</param>
        /// <returns>概况的DataSet</returns>
        public static DataSet GetGoodsOverview(string goodsNo, string colorID, string userNo)
        {
            // The arguments are positional: goods number, colour ID, user number.
            object[] parameters = { goodsNo, colorID, userNo };
            // The string "GetGoodsOverview" picks the remote member, so renaming this C# method
            // does not change which member is called.
            return Torvoza.General.Agent.General.InvokeMemberZip(dllName, fullTypeName, "GetGoodsOverview", parameters);
        }

        /// <summary>
        /// 销售分析
        /// </summary>
        /// <param name="goodsNo">货号</param>
        /// <param name="colorID">颜色ID</param>
        /// <param name="beginDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="userNo">操作用户</param>
        /// <returns>销售分析的DataSet</returns>
        public static DataSet GetSalesAnalysis(string goodsNo, string colorID, DateTime beginDate, DateTime endDate, string userNo)
        {
            // The two DateTime values are boxed into the array and sent between the colour ID and
            // the user number.
            object[] parameters = { goodsNo, colorID, beginDate, endDate, userNo };
            return Torvoza.General.Agent.General.InvokeMemberZip(dllName, fullTypeName, "GetSalesAnalysis", parameters);
        }

        /// <summary>
        /// 客户分析
        /// </summary>
        /// <param name="goodsNo">货号</param>
        /// <param name="colorID">颜色ID</param>
        /// <param name="dsCustomer">客户的DataSet</param>
        /// <param name="isShowWarehouse">是否显示可用量</param>
        /// <param name="filterType">筛选类型</param>
        /// <param name="userNo">操作用户</param>
        /// <returns>客户分析的DataSet</returns>
        public static DataSet GetCustomerAnalysis(string goodsNo, string colorID, DataSet dsCustomer, DataSet dsWarehouse, bool isShowWarehouse, string filterType, string userNo)
        {
            // The customer and warehouse sets are packed with ZipService.CompressBigData before
            // being placed in the array. A null set is sent as a null element.
            byte[] compressCustomer = null;
            if (dsCustomer != null)
                compressCustomer = ZipService.CompressBigData(dsCustomer);
            byte[] compressWarehouse = null;
            if (dsWarehouse != null)
                compressWarehouse = ZipService.CompressBigData(dsWarehouse);
            // The order is goodsNo, colorID, customer bytes, warehouse bytes, isShowWarehouse,
            // filterType, userNo. The XML doc above lists no dsWarehouse parameter, but it is the
            // fourth element here.
            object[] parameters = { goodsNo, colorID, compressCustomer, compressWarehouse, isShowWarehouse, filterType, userNo };
            return Torvoza.General.Agent.General.InvokeMemberZip(dllName, fullTypeName, "GetCustomerAnalysis", parameters);
        }

        /// <summary>
        /// 关联性分析
        /// </summary>
        /// <param name="goodsNo">货号</param>
        /// <param name="colorID">颜色ID</param>
        /// <param name="userNo">操作用户</param>
        /// <returns>关联性分析的DataSet</returns>
        public static DataSet GetRelatedAnalysis(string goodsNo, string colorID, string userNo)
        {
            object[] parameters = { goodsNo, colorID, userNo };
            // This call uses the same three-argument shape as the overview call; only the
            // member-name string differs.
            return Torvoza.General.Agent.General.InvokeMemberZip(dllName, fullTypeName, "GetRelatedAnalysis", parameters);
        }

        /// <summary>
        /// 全渠道分析
        /// </summary>
        /// <param name="goodsNo">货号</param>
        /// <param name="colorID">颜色ID</param>
        /// <param name="userNo">操作用户</param>
        /// <returns>全渠道分析的DataSet</returns>
        public static DataSet GetFullChannelsAnalysis(string goodsNo, string colorID, string userNo)
        {
            object[] parameters = { goodsNo, colorID, userNo };
            // The member name here is "GetFullChannelsAnalysis", with a plural "Channels".
            return Torvoza.General.Agent.General.InvokeMemberZip(dllName, fullTypeName, "GetFullChannelsAnalysis", parameters);
        }

        /// <summary>
        /// 在架活动视图
        /// </summary>
        /// <param name="goodsNo">货号</param>
        /// <param name="colorID">颜色ID</param>
        /// <param name="userNo">操作用户</param>
        /// <returns>在架活动视图的DataSet</returns>
        public static DataSet GetGoodsPromotionView(string goodsNo, string colorID, string userNo)
        {
            object[] parameters = { goodsNo, colorID, userNo };
            // This is another three-argument lookup, reaching the promotion view by its name
            // string.
            return Torvoza.General.Agent.General.InvokeMemberZip(dllName, fullTypeName, "GetGoodsPromotionView", parameters);
        }

        /// <summary>
        /// 销售报表
        /// </summary>
        /// <param name="goodsNo">货号</param>
        /// <param name="colorID">颜色ID</param>
        /// <param name="userNo">操作用户</param>
        /// <returns>销售报表的DataSet</returns>
        public static DataSet GetActualView(string goodsNo, string colorID, string userNo)
        {
            object[] parameters = { goodsNo, colorID, userNo };
            // The C# name and the remote member name are both GetActualView, even though the
            // summary calls it a sales report.
            return Torvoza.General.Agent.General.InvokeMemberZip(dllName, fullTypeName, "GetActualView", parameters);
        }

        /// <summary>
        /// 会员销售信息
        /// </summary>
        /// <param name="goodsNo">货号</param>
        /// <param name="colorID">颜色ID</param>
        /// <param name="userNo">操作用户</param>
        /// <returns>会员销售信息的DataSet</returns>
        public static DataSet GetMemberView(string goodsNo, string colorID, string userNo)
        {
            object[] parameters = { goodsNo, colorID, userNo };
            // This fetches member sales information with the same goods, colour and user
            // arguments.
            return Torvoza.General.Agent.General.InvokeMemberZip(dllName, fullTypeName, "GetMemberView", parameters);
        }

        /// <summary>
        /// 仓库库存信息
        /// </summary>
        /// <param name="goodsNo">货号</param>
        /// <param name="colorID">颜色ID</param>
        /// <param name="userNo">操作用户</param>
        /// <returns>仓库库存信息的DataSet</returns>
        public static DataSet GetWarehouseView(string goodsNo, string colorID, string userNo)
        {
            object[] parameters = { goodsNo, colorID, userNo };
            // This fetches warehouse stock information, again with a three-argument call.
            return Torvoza.General.Agent.General.InvokeMemberZip(dllName, fullTypeName, "GetWarehouseView", parameters);
        }        
    }
}
