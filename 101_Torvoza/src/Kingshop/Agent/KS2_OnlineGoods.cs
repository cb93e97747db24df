namespace Torvoza.Kingshop.Agent
{
    using System.Data;
    using Torvoza.Core;

    /// <summary>
    /// 线上货品 (the Kingshop server's KS2_OnlineGoods actions)
    /// </summary>
    public partial class KS2_OnlineGoods
    {
        /// <summary>
        /// 查询渠道的线上货品同步设置
        /// </summary>
        public static ResultDataSet OnlineGoodsPostOnlineGoodsSettingFind(DataSet dsFilter)
        {
            return Service.GetResultDataSet("KS2_OnlineGoods.OnlineGoodsPostOnlineGoodsSettingFind", new { dsFilter = dsFilter });
        }

        /// <summary>
        /// 渠道要同步的字段
        /// </summary>
        public static ResultDataSet PostOnlineGoodsSettingGetSetting(string ksCustomerID, string userNo)
        {
            return Service.GetResultDataSet("KS2_OnlineGoods.PostOnlineGoodsSettingGetSetting", new { ksCustomerID = ksCustomerID, userNo = userNo });
        }

        /// <summary>
        /// 保存要同步的字段
        /// </summary>
        public static ResultObject OnlineGoodsPostOnlineGoodsSettingSave(DataSet ds, string userNo)
        {
            return Service.GetResultObject("KS2_OnlineGoods.OnlineGoodsPostOnlineGoodsSettingSave", new { ds = ds, userNo = userNo });
        }

        /// <summary>
        /// 同步货品信息到线上; 失败的条形码在 PostErrorInfo 表中
        /// </summary>
        public static ResultDataSet KS2_PostOnlineGoodsInfo(string ksCustomerID, DataSet ds)
        {
            return Service.GetResultDataSet("KS2_OnlineGoods.KS2_PostOnlineGoodsInfo", new { ksCustomerID = ksCustomerID, ds = ds });
        }

        /// <summary>
        /// 同步的进度 (by the guid sent with the request)
        /// </summary>
        public static Result GetStockProgress(string guid)
        {
            return Service.GetResult("KS2_OnlineGoods.GetStockProgress", new { guid = guid });
        }
    }
}
