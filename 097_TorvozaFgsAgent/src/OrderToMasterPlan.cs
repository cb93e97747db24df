/*
 * Turns orders into master plans in three calls: select orders by customer, order type and
 * delivery window; calculate from the chosen orders; and build the master plan, which replies with
 * a string. SelectOrders and Calculate each also come in a form that carries a goods DataSet as
 * well. Each DataSet is compressed one by one before it goes into the argument array.
 */
using System;
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    using General = Torvoza.General.Agent.General;

    /// <summary>
    /// Proxy for turning orders into master plans on Torvoza.Fgs.BLL.OrderToMasterPlan. Both
    /// SelectOrders and Calculate have two overloads that reach the same server method name with a
    /// different number of arguments.
    /// </summary>
    public class OrderToMasterPlan
    {
        public static DataSet SelectOrders(DataSet dsCustomer, string OrderType, DateTime DeliverBeginDate, DateTime DeliverEndDate)
        {
            // The customer set is compressed, and the order type and the two delivery dates follow
            // as they are.
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.OrderToMasterPlan",
                "SelectOrders", new Object[] { 
                    ZipService.CompressBigData(dsCustomer), 
                    OrderType, 
                    DeliverBeginDate, 
                    DeliverEndDate });
        }

        public static DataSet Calculate(DataSet dsOrders)
        {
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.OrderToMasterPlan",
                "Calculate", new Object[] { ZipService.CompressBigData(dsOrders) });
        }

        public static String BuildMasterPlan(DataSet dsData, DataSet dsOrders, DateTime planDate, String manual_id, String goodsDate, String userNo)
        {
            // The reply is cast to String. A null reply passes through as null, and any other
            // non-string type throws InvalidCastException.
            return (String)Torvoza.General.Agent.General.InvokeMember
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.OrderToMasterPlan",
                "BuildMasterPlan", new Object[] { ZipService.CompressBigData(dsData),
                    ZipService.CompressBigData(dsOrders), 
                    planDate, manual_id, goodsDate, userNo });
        }

        public static DataSet SelectOrders(DataSet dsGoods, DataSet dsCustomer, string OrderType, DateTime DeliverBeginDate, DateTime DeliverEndDate)
        {
            // The goods set is placed before the customer set, which gives five array items
            // against four in the other SelectOrders.
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.OrderToMasterPlan",
                "SelectOrders", new Object[] { 
                    ZipService.CompressBigData(dsGoods), 
                    ZipService.CompressBigData(dsCustomer), 
                    OrderType, 
                    DeliverBeginDate, 
                    DeliverEndDate });
        }

        public static DataSet Calculate(DataSet dsOrders, DataSet dsGoods)
        {
            // Here the orders come first and the goods second, the reverse of the goods-first
            // order in the five-argument SelectOrders.
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.OrderToMasterPlan",
                "Calculate", new Object[] { 
                    ZipService.CompressBigData(dsOrders), 
                    ZipService.CompressBigData(dsGoods) });
        }
    }
}
