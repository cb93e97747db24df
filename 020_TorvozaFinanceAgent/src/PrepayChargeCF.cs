/*
 * Same shape as the PrepayCharge wrappers, but aimed at the service's PrepayChargeCF methods and
 * keyed by prepayChargeCF_ID. Select, find and save go through RegentZip.ZIP with null guards on
 * both sides. A null DataSet is sent as a null byte array, and a null reply comes back as null.
 * The paged search and count use Torvoza.Core.ZipService instead, with no null guard, and the
 * paged search keeps only the first table.
 */
using System.Data;

namespace Torvoza.Finance.Agent
{
    public class PrepayChargeCF
    {
        public static DataSet SelectByID(string prepayChargeCF_ID)
        {
            // A null reply is returned as null rather than unpacked, so callers must test for it.
            byte[] data = Service.GetService().PrepayChargeCFSelectByID(prepayChargeCF_ID);
            if (data == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(data);
        }

        public static int DeleteByID(string prepayChargeCF_ID, string userNo)
        {
            return Service.GetService().PrepayChargeCFDeleteByID(prepayChargeCF_ID, userNo);
        }

        public static DataSet Find(DataSet dsFindCondition)
        {
            byte[] c = null;
            // Compression is skipped for a null condition, which reaches the service as null.
            if (dsFindCondition != null)
                c = RegentZip.ZIP.CompressDS(dsFindCondition);

            byte[] data = Service.GetService().PrepayChargeCFFind(c);
            if (data == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(data);
        }

        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            byte[] data = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            data = Service.GetService().PrepayChargeCFFindByPageIndex(data, pageIndex, pageSize);
            return Torvoza.Core.ZipService.Decompress2DataSet(data).Tables[0];
        }

        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] data = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().PrepayChargeCFFindCount(data);
        }

        public static string Save(DataSet dsPrepayChargeCF, bool isModify, string prepayChargeCF_ID, string userNo)
        {
            byte[] c = null;
            if (dsPrepayChargeCF != null)
                c = RegentZip.ZIP.CompressDS(dsPrepayChargeCF);

            return Service.GetService().PrepayChargeCFSave(c, isModify, prepayChargeCF_ID, userNo);
        }

        public static int Post(string prepayChargeCF_ID, string userNo)
        {
            // Posting returns the service's integer result unchanged.
            return Service.GetService().PrepayChargeCFPost(prepayChargeCF_ID, userNo);
        }
    }
}
