namespace Torvoza.Kingshop.Agent
{
    using System.Data;
    using Torvoza.Core;

    /// <summary>
    /// 物流费用设置 (the Kingshop server's KS2_LogisticsCost actions)
    /// </summary>
    public class KS2_LogisticsCost
    {
        /// <summary>
        /// 按过滤条件 (ID, Data, CompareType) 查找物流费用
        /// </summary>
        public static DataSet Find(DataSet dsFilter)
        {
            return Service.GetResultDataSet("KS2_LogisticsCost.Find", new { dsFilter = dsFilter }).Result;
        }

        /// <summary>
        /// 保存物流费用及其阶段费用 (each row's Action: add, edit or delete)
        /// </summary>
        public static void SaveStageCost(DataSet ds)
        {
            Result result = Service.GetResult("KS2_LogisticsCost.SaveStageCost", new { ds = ds });
            if (result != null && result.Code > 0)
                throw new System.Exception(result.Message);
        }
    }
}
