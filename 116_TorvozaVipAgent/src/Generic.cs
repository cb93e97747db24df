/*
 * Asks the service for the integral policy of a vip, goods number and discount, and returns the
 * first unpacked table.
 */
using System.Data;

namespace Torvoza.Vip.Agent
{
    public class Generic
    {
        public static DataTable GetIntegralPolicy(string vip, string goods_No, decimal dprDiscount)
        {
            byte[] buff = Service.GetService().GenericGetIntegralPolicy(vip, goods_No, dprDiscount);
            return Core.ZipService.Decompress2DataSet(buff).Tables[0];
        }
    }
}
