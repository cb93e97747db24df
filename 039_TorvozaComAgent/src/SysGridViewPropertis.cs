/*
 * Loads and saves a user's grid view settings for a form through the common service, moving them
 * as compressed DataSets in both directions.
 */
namespace Torvoza.Com.Agent
{
    public class SysGridViewPropertis
    {
        public static System.Data.DataSet GetGridViewPropertis(string userNo, string formName)
        {
            byte[] b = Service.GetCommonService().SysGridViewPropertisGetGridViewPropertis(userNo, formName);
            if (b == null)
                return null;

            return RegentZip.ZIP.DecompressDS(b);
        }

        public static void Save(System.Data.DataSet dsData)
        {
            // A null DataSet is not compressed; the service receives a null byte array instead.
            byte[] b = null;
            if (dsData != null)
                b = RegentZip.ZIP.CompressDS(dsData);

            Service.GetCommonService().SysGridViewPropertisSave(b);
        }
    }
}
