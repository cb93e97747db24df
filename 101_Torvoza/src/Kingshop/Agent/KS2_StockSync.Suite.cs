namespace Torvoza.Kingshop.Agent
{
    using System.Data;
    using Torvoza.Core;

    public partial class KS2_StockSync
    {
        /// <summary>
        /// 套装在各电商渠道的可用库存 (KSCustomer_ID, Quantity), from its shops and goods
        /// </summary>
        public static ResultDataSet GetSuitStockForKsCustomerID(DataSet dsSuite, string suiteID, string userNo)
        {
            return Service.GetResultDataSet("KS2_StockSync.GetSuitStockForKsCustomerID", new { dsSuite = dsSuite, suiteID = suiteID, userNo = userNo });
        }
    }
}
