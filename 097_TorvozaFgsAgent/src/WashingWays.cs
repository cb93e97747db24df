using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 洗涤方式: the washing symbols with their pictures, and the goods that use them.
    /// </summary>
    public class WashingWays
    {
        /// <summary>
        /// 保存洗涤方式表
        /// </summary>
        public static void SaveWashingWays(string userNo, DataSet dsWashingWays)
        {
            Service.GetFgsService().WashingWaysSave(userNo, ZIP.CompressDS(dsWashingWays));
        }

        /// <summary>
        /// 使用该洗涤方式的商品提示; empty when no goods use it.
        /// </summary>
        public static string GetGoodsWashingWays(string washingWaysGuid)
        {
            return Service.GetFgsService().WashingWaysGetGoodsWashingWays(washingWaysGuid);
        }

        /// <summary>
        /// 商品的洗涤方式
        /// </summary>
        public static DataSet GetWashingWaysByGoods_no(string goodsNo)
        {
            return ZIP.DecompressDS(Service.GetFgsService().WashingWaysGetByGoodsNo(goodsNo));
        }
    }
}
