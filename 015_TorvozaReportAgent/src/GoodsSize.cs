/*
 * Fetches goods size data from the report server by passing a server-side action name and an
 * anonymous parameter object to Service. The two table queries use the compressed call, throw when
 * Code is positive, and return only the first table of the reply. The size-class query uses the
 * plain string call and returns Result as it comes back.
 */
using System;
using System.Data;
using Torvoza.Core;

namespace Torvoza.Report.Agent
{
    public class GoodsSize
    {
        /// <summary>
        /// 获取所有商品尺码
        /// </summary>
        /// <returns></returns>
        public static DataTable GetSizeData()
        {
            // An empty string is not null, so Service still sends it through the JSON serializer
            // instead of its null branch.
            ResultDataSet resultMessage = Service.GetResultDataSetZip("Torvoza.Report.Server.BLL.GoodsSize.GetSizeData", "");
            // A positive Code means the server failed, and its Message becomes the exception text.
            if (resultMessage.Code > 0)
            {
                throw new Exception(resultMessage.Message);
            }

            return resultMessage.Result.Tables[0];
        }

        /// <summary>
        /// 按商品编号查询尺码组
        /// </summary>
        /// <param name="goods_No"></param>
        /// <returns></returns>
        public static DataTable GetSizeDataByGoods_No(string goods_No)
        {
            ResultDataSet resultMessage = Service.GetResultDataSetZip("Torvoza.Report.Server.BLL.GoodsSize.GetSizeDataByGoods_No", new { Goods_NO = goods_No });
            if (resultMessage.Code > 0)
            {
                throw new Exception(resultMessage.Message);
            }

            return resultMessage.Result.Tables[0];
        }

        /// <summary>
        /// 按商品编号查询尺码类型ID组
        /// </summary>
        /// <param name="goods_No">商品编号</param>
        /// <returns>尺码类型ID组</returns>
        public static string GetSizeClassByGoods_No(string goods_No)
        {
            // Code is not checked on this path, so whatever Result holds is returned.
            ResultString resultMessage = Service.GetResultString("Torvoza.Report.Server.BLL.GoodsSize.GetSizeClassByGoods_No", new { Goods_NO = goods_No });
            return resultMessage.Result;
        }
    }
}
