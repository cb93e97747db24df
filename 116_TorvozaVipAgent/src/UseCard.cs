using System.Data;
using Torvoza.Core;

namespace Torvoza.Vip.Agent
{
    /// <summary>
    /// 服务卡（计次卡）：充次、用次记录及其汇总
    /// </summary>
    public class UseCard
    {
        /// <summary>
        /// 会员各服务商品、卡类型的总次数、已用次数与剩余次数
        /// </summary>
        public static DataSet QueryDataByVip(string vip)
        {
            return ZipService.Decompress2DataSet(Service.GetVipService().UseCardQueryDataByVip(vip));
        }

        /// <summary>
        /// 会员一个服务商品、卡类型的充次与用次记录
        /// </summary>
        public static DataSet GetUseCardLog(string vip, string goodsNo, string cardType, string useCardID)
        {
            return ZipService.Decompress2DataSet(Service.GetVipService().UseCardGetUseCardLog(vip, goodsNo, cardType, useCardID));
        }

        /// <summary>
        /// 一条记录；空标识时得到空表，新记录加在其中
        /// </summary>
        public static DataSet SelectByID(string useCardID)
        {
            return ZipService.Decompress2DataSet(Service.GetVipService().UseCardSelectByID(useCardID));
        }

        /// <summary>
        /// 可充次的服务商品
        /// </summary>
        public static DataSet GetGoodsList(string userNo)
        {
            return ZipService.Decompress2DataSet(Service.GetVipService().UseCardGetGoodsList(userNo));
        }

        /// <summary>
        /// 保存记录，返回记录标识
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string useCardID, string userNo)
        {
            return Service.GetVipService().UseCardSave(ZipService.CompressFromDataSet(ds), isModify, useCardID, userNo);
        }

        /// <summary>
        /// 打印数据
        /// </summary>
        public static DataSet SelectPrintByID(string useCardID, string userNo)
        {
            return ZipService.Decompress2DataSet(Service.GetVipService().UseCardSelectPrintByID(useCardID, userNo));
        }
    }
}
