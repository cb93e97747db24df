namespace Torvoza.Fgs.Agent
{
    public partial class Stock
    {
        /// <summary>
        /// 门店货品的库存，用于订金单结算；服务按门店与货号给出库存，订金单号不另限
        /// </summary>
        public static System.Data.DataSet GetCustomerStock(string customer_id, string goods_no, string checkOrderID)
        {
            return GetCustomerStock(customer_id, goods_no);
        }
    }
}
