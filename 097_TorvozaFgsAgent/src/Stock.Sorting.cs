namespace Torvoza.Fgs.Agent
{
    public partial class Stock
    {
        /// <summary>
        /// 仓库某货品的可用库存（配货时用）: the server's operation takes no sorting key, so the stock
        /// returned still counts the sorting's own occupation; the caller subtracts what it assigned.
        /// </summary>
        public static System.Data.DataSet GetWarehouseUsableStock(string userNo, string warehouse_no, string goods_no, string colorid, string glong, string gsize, bool verticalSize, string registerKey)
        {
            return GetWarehouseUsableStock(userNo, warehouse_no, null, goods_no, null, colorid, glong, gsize, string.Empty, false, verticalSize, false);
        }
    }
}
