/*
 * Forwards master-plan calls to the service, packing DataSets with ZIP.CompressDS and unpacking
 * replies with ZIP.DecompressDS. No method here checks for null on either side, so inputs and
 * replies are packed or unpacked exactly as given. Find and SelectMasterPlanList return the first
 * table of the reply. The other methods return whole sets, ints or strings.
 */
using System;
using System.Data;
using Torvoza.Core;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class MasterPlan
    {
        public static DataSet SelectByID(string masterPlanID)
        {
            byte[] resultByte = Service.GetService().MPlanSelectByID(masterPlanID);
            return ZIP.DecompressDS(resultByte);
        }

        public static int DeleteByID(string MasterPlanID, string userNo)
        {
            return Service.GetService().MPlanDeleteByID( MasterPlanID,  userNo);
        }

        /// <summary>
        /// Returns the service's string. The plan set is packed once and sent with the modify flag,
        /// plan ID and user number.
        /// </summary>
        public static string Save(DataSet dsMasterPlan, bool isModify,
            string MasterPlanID ,string userNo )
        {
            byte[] dsByte = ZIP.CompressDS(dsMasterPlan);
            return Service.GetService().MPlanSave(dsByte, isModify, MasterPlanID, userNo);
        }

        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] dsFindByte = ZIP.CompressDS(dsFindCondition);
            byte[] resultByte = Service.GetService().MPlanFind(dsFindByte);
            DataSet result = ZIP.DecompressDS(resultByte);
            return result.Tables[0];

        }

        public static int Post(string masterPlanID, string userNo)
        {
            return Service.GetService().MPlanPost(masterPlanID, userNo);
        }

        public static DataSet GetPrintDataByID(string masterPlanID)
        {
            byte[] bytes = Service.GetService().MPlanGetPrintDataByID(masterPlanID);
            return ZIP.DecompressDS(bytes);
        }

        public static DataTable SelectMasterPlanList(DataSet dsGoods, DateTime PlanBeginDate, DateTime PlanEndDate)
        {
            byte[] bGoods = ZIP.CompressDS(dsGoods);
            byte[] result = Service.GetService().MPlanSelectMasterPlanList(bGoods , PlanBeginDate , PlanEndDate);
            return ZIP.DecompressDS(result).Tables[0];
        }

        /// <summary>
        /// Packs the plan set and the goods set separately, then sends them with the delivery date,
        /// supplier number, discount and purchase date range. Returns the unpacked result set.
        /// </summary>
        public static DataSet Calculate(DataSet dsMasterPlan, DataSet dsGoods, DateTime delivery_date, string supply_No,
            decimal discount, DateTime datePurBegin, DateTime datePurEnd)
        {
            byte[] dsMaterPlanBytes = ZIP.CompressDS(dsMasterPlan);
            byte[] bGoods = ZIP.CompressDS(dsGoods);
            byte[] resultBytes = Service.GetService().MPlanCalculate(dsMaterPlanBytes,bGoods,delivery_date,supply_No,discount,datePurBegin,datePurEnd);
            return ZIP.DecompressDS(resultBytes);
        }
    }
}
