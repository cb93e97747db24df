/*
 * Gets a discount execution list for a user and date. The optional extra DataSet is sent packed
 * with ZIP.CompressDS, or as a null buffer when none is given, and the reply goes straight to
 * ZIP.DecompressDS.
 */
namespace Torvoza.Com.Agent
{
    using System.Data;
    using RegentZip;

    public class MarketPlaceDiscount
    {
        public static DataSet GetExecList(string userNo, string execDate, DataSet ExData)
        {
            byte[] buffer = null;
            if (ExData != null)
            {
                buffer = ZIP.CompressDS(ExData);
            }
            byte[] objValue = Service.GetCommonService().MarketPlaceDiscountGetExecList(userNo, execDate, buffer);
            return ZIP.DecompressDS(objValue);
        }
    }
}
