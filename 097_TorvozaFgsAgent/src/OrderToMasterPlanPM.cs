/*
 * Offers order selection, calculation and master-plan building for the PM server type. Each method
 * sends the same argument list as its OrderToMasterPlan counterpart. Customer, order and data sets
 * are compressed, while dates, the order type and strings go as they are.
 */
using System;
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    using General = Torvoza.General.Agent.General;

    /// <summary>
    /// Has the same shape as OrderToMasterPlan but targets Torvoza.Fgs.BLL.OrderToMasterPlanPM, and
    /// it has no goods-filtered overloads.
    /// </summary>
    public class OrderToMasterPlanPM
    {
        public static DataSet SelectOrders(DataSet dsCustomer, string OrderType, DateTime DeliverBeginDate, 
                        DateTime DeliverEndDate)
        {
            // Only the customer set is sent as a DataSet, so this call carries four items.
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll", 
                "Torvoza.Fgs.BLL.OrderToMasterPlanPM", 
                "SelectOrders", new Object[] { 
                    ZipService.CompressBigData(dsCustomer), 
                    OrderType, 
                    DeliverBeginDate, 
                    DeliverEndDate });
        }

        public static DataSet Calculate(DataSet dsOrders)
        {
            // Only the orders set is sent, so the array carries a single item.
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll", 
                "Torvoza.Fgs.BLL.OrderToMasterPlanPM", 
                "Calculate", new Object[] { ZipService.CompressBigData(dsOrders) });
        }

        public static String BuildMasterPlan(DataSet dsData, DataSet dsOrders, DateTime planDate, 
                        String manual_id, String goodsDate, String userNo)
        {
            // The reply is cast to String, which throws if the server returns anything other than
            // a string or null.
            return (String)Torvoza.General.Agent.General.InvokeMember
                ("Torvoza.Fgs.BLL.dll", 
                "Torvoza.Fgs.BLL.OrderToMasterPlanPM", 
                "BuildMasterPlan", new Object[] { ZipService.CompressBigData(dsData), 
                    ZipService.CompressBigData(dsOrders), 
                    planDate, manual_id, goodsDate, userNo });
        }
    }
}
