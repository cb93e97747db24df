/*
 * Client-side wrappers for prepaid charge records that forward ids or packed DataSets to the
 * shared proxy from Service.GetService. Select, find and save guard against null on both sides. A
 * null input DataSet is sent as a null byte array, and a null reply is returned as null instead of
 * being unpacked with RegentZip.ZIP. The paged search and count pack with Torvoza.Core.ZipService,
 * and the paged search returns only the first table of its reply.
 */
using System.Data;

namespace Torvoza.Finance.Agent
{
    public class PrepayCharge
    {
        public static DataSet SelectByID(string prepayCharge_No)
        {
            byte[] data = Service.GetService().PrepayChargeSelectByID(prepayCharge_No);
            if (data == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(data);
        }

        public static int DeleteByID(string prepayCharge_No, string userNo)
        {
            return Service.GetService().PrepayChargeDeleteByID(prepayCharge_No, userNo);
        }

        public static DataSet Find(DataSet dsFindCondition)
        {
            byte[] c = null;
            if (dsFindCondition != null)
                c = RegentZip.ZIP.CompressDS(dsFindCondition);

            byte[] data = Service.GetService().PrepayChargeFind(c);
            if (data == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(data);
        }

        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            byte[] data = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            data = Service.GetService().PrepayChargeFindByPageIndex(data, pageIndex, pageSize);
            // There is no null check here: the reply is unpacked and indexed directly.
            return Torvoza.Core.ZipService.Decompress2DataSet(data).Tables[0];
        }

        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] data = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().PrepayChargeFindCount(data);
        }

        public static string Save(DataSet dsPrepayCharge, bool isModify, string prepayCharge_No, string userNo)
        {
            byte[] c = null;
            if (dsPrepayCharge != null)
                c = RegentZip.ZIP.CompressDS(dsPrepayCharge);

            // isModify and prepayCharge_No are forwarded beside the packed DataSet, and the string
            // reply is returned unchanged.
            return Service.GetService().PrepayChargeSave(c, isModify, prepayCharge_No, userNo);
        }

        public static int Post(string prepayCharge_No, string userNo)
        {
            return Service.GetService().PrepayChargePost(prepayCharge_No, userNo);
        }
    }
}
