/*
 * Forwards three master-plan steps to the server: listing master plans for goods in a date window,
 * calculating from those plans and goods, and building batch purchases. Each DataSet argument is
 * compressed on its own before sending. Each result comes back as a DataSet through
 * InvokeMemberZip.
 */
using System;
using System.Data;
using System.Web.Services;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    using General = Torvoza.General.Agent.General;

    /// <summary>
    /// Proxy for master-plan purchase (PM) calculation on Torvoza.Fgs.BLL.MasterPlanPM.
    /// </summary>
    public class MasterPlanPM
    {
        public static DataSet SelectMasterPlanList(DataSet dsGoods, DateTime PlanBeginDate, DateTime PlanEndDate)
        {
            // The two dates go uncompressed after the goods set, with the begin date before the
            // end date.
            Object[] param = new Object[] { ZipService.CompressBigData(dsGoods), PlanBeginDate, PlanEndDate };
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.MasterPlanPM",
                "SelectMasterPlanList", param);
        }

        public static DataSet CalculatePM(DataSet dsMasterPlan, DataSet dsGoods)
        {
            // Each DataSet is compressed separately into its own array slot, with the plans first
            // and the goods second.
            Object[] param = new Object[] { ZipService.CompressBigData(dsMasterPlan), ZipService.CompressBigData(dsGoods) };
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.MasterPlanPM",
                "CalculatePM", param);
        }

        public static DataSet BuildBatchPurchase(DataSet dsData, DataSet dsOrders, DateTime delivery_date,
            string manual_id, string kind, string remark, string userNo)
        {
            // Both compressed DataSets lead the array, and the delivery date and the four strings
            // follow in the order the server method takes them.
            Object[] param = new Object[] { ZipService.CompressBigData(dsData), ZipService.CompressBigData(dsOrders), delivery_date, 
                manual_id, kind, remark, userNo };
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.MasterPlanPM",
                "BuildBatchPurchase", param);
        }
    }
}
