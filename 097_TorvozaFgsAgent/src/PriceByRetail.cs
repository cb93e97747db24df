/*
 * Reads and saves the retail control prices of one customer through Service.GetFgsService(),
 * unpacking replies with ZIP.DecompressDS and packing the price set with ZIP.CompressDS only when
 * it is not null.
 */
using System.Data;
using RegentZip;
namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 终端管控价操作类
    /// </summary>
    public class PriceByRetail
    {
        /// <summary>获取数据</summary>
        /// <param name="customer_id">客户编号</param>
        public static DataSet SelectByID(string customer_id)
        {
            byte[] bt = Service.GetFgsService().PriceByRetailSelectByID(customer_id);
            // A null reply is returned as null without unpacking.
            if (bt == null)
                return null;
            return ZIP.DecompressDS(bt);
        }
        /// <summary>保存数据</summary>
        /// <param name="customer_id">客户编号</param>
        /// <param name="userNo">操作人</param>
        /// <param name="dsPrice">提货折扣定价数据集(含表：Price),至少要包含该表的Customer_ID,Goods_No字段</param>
        public static void Save(string customer_id, string userNo, DataSet dsPrice)
        {
            // A null dsPrice is sent as a null array together with customer_id and userNo.
            byte[] condition = null;
            if (dsPrice != null)
                condition = ZIP.CompressDS(dsPrice);
            Service.GetFgsService().PriceByRetailSave(customer_id, userNo, condition);
        }
    }
}
