/*
 * Drives order merging through the Torvoza.Fgs.BLL type of the same name, naming assembly, type
 * and member. SelectOrders and Calculate each compress one DataSet with ZipService.CompressBigData
 * and get a DataSet back through InvokeMemberZip. BuildOrder compresses two DataSets, adds the
 * dates and header values, and returns the plain InvokeMember reply as a string. The class is
 * static and holds nothing between calls, so the caller decides the order of these calls.
 */
using System;
using System.Data;
using Torvoza.General.Agent;


namespace Torvoza.Fgs.Agent
{
    public class OrderMerge
    {
        /// <summary>
        /// 查询所有合并订单
        /// </summary>
        /// <param name="customer">客户信息</param>
        /// <param name="beginDate">出货开始日期</param>
        /// <param name="endDate">出货结束日期</param>
        /// <returns></returns>
        public static DataSet SelectOrders(DataSet customer, DateTime beginDate, DateTime endDate)
        {
            byte[] param = Torvoza.Core.ZipService.CompressBigData(customer);
            object[] parameters = new object[] { param, beginDate, endDate };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.OrderMerge", "SelectOrders", parameters);
        }

        /// <summary>
        /// 合并订单
        /// </summary>
        /// <param name="dsOrders">订单信息</param>
        /// <param name="delivery_date">预计出货期</param>
        public static DataSet Calculate(DataSet dsOrders, DateTime delivery_date)
        {
            byte[] param = Torvoza.Core.ZipService.CompressBigData(dsOrders);
            object[] parameters = new object[] { param, delivery_date };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.OrderMerge", "Calculate", parameters);
        }


        /// <summary>
        /// 生成订单
        /// </summary>
        /// <param name="dtOrderDetail">实际订单明细（要插入的订单明细）</param>
        /// <param name="dsOrders">要插入的合并订单</param>
        /// <param name="applyDate">要插入的合并订单的日期</param>
        /// <param name="delivery_date">要插入的合并订单和订单明细的预计出货日期</param>
        /// <param name="cboType">要插入的合并订单的订单类型</param>
        /// <param name="manual_id">要插入的合并订单的手工单号</param>
        /// <param name="AgentCustomer">要插入的合并订单的客户代签</param>
        /// <param name="remark">要插入的合并订单的备注</param>
        /// <param name="Mode">插入模式 等于create时为创建订单 等于check时为检查订单 value值为检查结果</param>
        /// <param name="userNo">操作用户名</param>
        /// <returns>合并订单号</returns>
        public static string BuildOrder(DataSet dtOrderDetail, DataSet dsOrders,
            DateTime applyDate, DateTime delivery_date, string cboType,
            string manual_id, string AgentCustomer, string remark, string Mode, string userNo)
        {
            // The two DataSets are compressed separately and travel as two byte arrays, with the
            // detail first and the merged orders second.
            byte[] param1 = Torvoza.Core.ZipService.CompressBigData(dtOrderDetail);
            byte[] param2 = Torvoza.Core.ZipService.CompressBigData(dsOrders);

            // Ten values go into the array in a fixed order, with Mode just before userNo. Because
            // the array is typed object, swapping two string positions would compile without
            // error.
            object[] parameters = new object[] { param1, param2, applyDate, delivery_date, cboType, manual_id, AgentCustomer, remark, Mode, userNo };
            object result = Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.OrderMerge", "BuildOrder", parameters);
            return result.ToString();
        }
    }
}
