using System.Data;
using System.Threading.Tasks;

namespace Torvoza.Kingshop.Agent
{
    public partial class KS2_RetailOrderProcess
    {
        /// <summary>
        /// 京东订单解密: the orders' receiver fields in plain text, through the safe service's
        /// decryption for platform 2 (京东); null when the service returns nothing.
        /// </summary>
        public static Task<DataTable> JingDongOrderDecrypt(DataTable dtRetailOrder)
        {
            return Task.Run(() =>
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(dtRetailOrder.Copy());
                DataSet result = KS2_Safe.OrderDecryptByPlatformID(ds, 2, false).Result;
                return result == null || result.Tables.Count == 0 ? null : result.Tables[0];
            });
        }
    }
}
