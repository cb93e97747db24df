using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Windows.Forms;

namespace Torvoza.Eip.BillExchange
{
    /// <summary>
    /// 图片帮助类
    /// </summary>
    public class ImageHelper
    {
        /// <summary>
        /// 生成商品图片地址
        /// </summary>
        /// <param name="goodsNO"></param>
        /// <returns></returns>
        public static string BuildGoodsImageUrl(string goodsNO)
        {
            string format = CacheManager.GetOption("PictureFormat");

            string dir = System.Configuration.ConfigurationManager.AppSettings["GoodsPictureDir"];
            string url = System.Configuration.ConfigurationManager.AppSettings["WebServiceUrl"];

            // With no web service address there is no picture address, so an empty string is
            // returned.
            if (string.IsNullOrWhiteSpace(url)) return "";

            if (string.IsNullOrWhiteSpace(dir))
                dir = "GoodsPicture";

            if (string.IsNullOrWhiteSpace(format))
                format = "jpg";

            // A null goodsNO throws here.
            goodsNO = goodsNO.Trim();

            if (goodsNO.Contains("*"))
                goodsNO = goodsNO.Replace("*", "");

            // Only the file name is URL-encoded, and a space in it is written as "%20". The base
            // address and folder are joined as given, so a trailing slash on the address gives a
            // double slash.
            return url + "/" + dir + "/" + HttpUtility.UrlEncode(goodsNO + "." + format).Replace("+", "%20");
        }
    }
}
