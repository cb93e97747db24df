using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 洗涤方式（洗水唛符号）及货品所用的洗涤方式，经服务端 Torvoza.Fgs.BLL.WashingWays
    /// </summary>
    public class WashingWays
    {
        private const string ASSEMBLY = "Torvoza.Fgs.BLL.dll";
        private const string TYPE = "Torvoza.Fgs.BLL.WashingWays";

        /// <summary>
        /// 货品的洗涤方式
        /// </summary>
        public static DataSet GetWashingWaysByGoods_no(string goodsNo)
        {
            return Torvoza.General.Agent.General.InvokeMemberZip(ASSEMBLY, TYPE, "GetWashingWaysByGoods_no", goodsNo);
        }

        /// <summary>
        /// 使用该洗涤方式的货品的提示，没有货品使用时为空
        /// </summary>
        public static string GetGoodsWashingWays(string washingWaysGuid)
        {
            return (string)Torvoza.General.Agent.General.InvokeMember(ASSEMBLY, TYPE, "GetGoodsWashingWays", washingWaysGuid);
        }

        /// <summary>
        /// 保存洗涤方式
        /// </summary>
        public static void SaveWashingWays(string userNo, DataSet dsWashingWays)
        {
            Torvoza.General.Agent.General.InvokeMember(ASSEMBLY, TYPE, "SaveWashingWays", userNo, ZipService.CompressBigData(dsWashingWays));
        }
    }
}
