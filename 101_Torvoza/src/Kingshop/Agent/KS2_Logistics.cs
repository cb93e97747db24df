namespace Torvoza.Kingshop.Agent
{
    using Torvoza.Core;

    /// <summary>
    /// 快递公司: the Brineren agent's KS2_Logistics (find, select, save, delete) under the Kingshop agent's name,
    /// with the e-waybill default codes
    /// </summary>
    public class KS2_Logistics : Torvoza.Brineren.Agent.KS2_Logistics
    {
        /// <summary>
        /// 电子面单的默认 CpCode (each row with its EExpressType)
        /// </summary>
        public static ResultDataTable GetEExpressDefaultCpCode(string logisticsID, int eExpressType, string cpCode)
        {
            return Service.GetDataTable("KS2_Logistics.GetEExpressDefaultCpCode", new { logisticsID = logisticsID, eExpressType = eExpressType, cpCode = cpCode });
        }
    }
}
