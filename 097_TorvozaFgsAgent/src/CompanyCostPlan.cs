/*
 * Wraps the FGS service calls for company cost plans. Lookups return the first table of a DataSet
 * unpacked with ZIP.DecompressDS, while both save methods hand the DataTable to the service
 * unchanged, without packing it.
 */
using RegentZip;
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    public class CompanyCostPlan
    {
        public static DataTable SelectCompanyCostPlanByGoodsNo(string company_ID, string goods_No)
        {
            byte[] res = Service.GetFgsService().CompanyCostPlanSelectCompanyCostPlan(company_ID, goods_No);
            // A null reply yields null rather than a table, so callers must test the result.
            if (res == null)
                return null;
            DataSet ds = ZIP.DecompressDS(res);
            return ds.Tables[0];
        }

        public static void Save(string company_ID, DataTable dtCompanyCostPlan)
        {
            Service.GetFgsService().CompanyCostPlanSave(company_ID,dtCompanyCostPlan);
        }

        public static void SaveWithRowState(DataTable dtCompanyCostPlan)
        {
            Service.GetFgsService().CompanyCostPlanSaveWithRowState(dtCompanyCostPlan);
        }

        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] inData = null;
            // A null condition set is sent to the service as a null buffer instead of packed
            // bytes.
            if (dsFindCondition != null)
            {
                inData = ZIP.CompressDS(dsFindCondition);
            }
            //调用持久类方法
            byte[] outData = Service.GetFgsService().CompanyCostPlanFind(inData);
            DataSet ds = ZIP.DecompressDS(outData);
            return ds.Tables[0];
        }
    }
}
