/*
 * Forwards payment-bill operations to the FGS service: list, rights-filtered list, lookup,
 * existence check, save, delete, search, post and print data. DataSet arguments are compressed
 * with RegentZip before sending and byte results are decompressed. List and search calls return
 * only the first table, while lookup and print calls return the whole DataSet. Boolean, integer
 * and string results pass through unchanged.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.Fgs.Agent.FgsService;

namespace Torvoza.Fgs.Agent
{
	public class Payment
	{
        public static DataTable SelectAll()
        {
            byte[] bytes = Service.GetFgsService().PaymentSelectAll();
            DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            return ds.Tables[0];
        }

        public static DataTable SelectAllByRight(string userNo, bool editRight)
        {
            // editRight is forwarded together with the user number, so which rows it admits is
            // decided by the service.
            byte[] bytes = Service.GetFgsService().PaymentSelectAllByRight(userNo, editRight);
            DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            return ds.Tables[0];
        }

        public static DataSet SelectByID(string payment_No)
        {
            byte[] bytes = Service.GetFgsService().PaymentSelectByID(payment_No);
            return RegentZip.ZIP.DecompressDS(bytes);
        }

        public static bool ExistsByID(string payment_No)
        {
            return Service.GetFgsService().PaymentExistsByID(payment_No);
        }

        public static int DeleteByID(string payment_No, string userNo)
        {
            return Service.GetFgsService().PaymentDeleteByID(payment_No, userNo);
        }

        public static string Save(DataSet ds, bool isModify, string payment_No, string userNo)
        {
            // The bill DataSet is compressed before sending, and isModify and payment_No go with
            // it unchanged.
            return Service.GetFgsService().PaymentSave(RegentZip.ZIP.CompressDS(ds), isModify, payment_No, userNo);
        }

        public static DataTable Find(System.Data.DataSet dsFindCondition)
        {
            byte[] bytes = Service.GetFgsService().PaymentFind(RegentZip.ZIP.CompressDS(dsFindCondition));
            System.Data.DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            return ds.Tables[0];
        }

        public static int Post(string payment_No, string userNo)
        {
            return Service.GetFgsService().PaymentPost(payment_No, userNo);
        }

        public static DataSet GetPrintDataByID(string payment_No)
        {
            byte[] bytes = Service.GetFgsService().PaymentGetPrintDataByID(payment_No);
            return RegentZip.ZIP.DecompressDS(bytes);
        }
    }
}
