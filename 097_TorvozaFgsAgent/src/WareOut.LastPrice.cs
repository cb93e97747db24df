namespace Torvoza.Fgs.Agent
{
    public partial class WareOut
    {
        /// <summary>
        /// 客户该货号最后一次送货的结算价格
        /// </summary>
        public static decimal GetLastBalancePrice(string customer_id, string goods_no)
        {
            return Service.GetFgsService().WareOutGetLastBalancePrice(customer_id, goods_no);
        }
    }
}
