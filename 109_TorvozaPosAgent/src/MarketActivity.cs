/*
 * Thin wrappers that save, load, search and delete market activities on the POS service, packing
 * DataSets with RegentZip.ZIP and turning a null reply into a null DataSet.
 */
using System.Data;

namespace Torvoza.Pos.Agent
{
    public class MarketActivity
    {
        /// <summary>
        /// A null ds is sent as a null buffer; the string the service returns is handed back
        /// unchanged.
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string marketActivityID, string userNo)
        {
            byte[] buf = null;
            if (ds != null)
                buf = RegentZip.ZIP.CompressDS(ds);
            return Service.GetService().MarketActivitySave(buf, isModify, marketActivityID, userNo);
        }

        public static DataSet SelectByID(string marketActivityID)
        {
            byte[] buf = Service.GetService().MarketActivitySelectByID(marketActivityID);

            if (buf == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf);
        }

        public static DataSet Find(DataSet dsFindCondition)
        {
            byte[] buf = null;
            if (dsFindCondition != null)
                buf = RegentZip.ZIP.CompressDS(dsFindCondition);

            byte[] buf1 = Service.GetService().MarketActivityFind(buf);

            if (buf1 == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf1);
        }
        /// <summary>
        /// The service's int is returned as it comes, with no interpretation here.
        /// </summary>
        public static int DeleteByID(string marketActivityID, string userNo)
        {
            return Service.GetService().MarketActivityDeleteByID(marketActivityID, userNo);
        }
    }
}
