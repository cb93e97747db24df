/*
 * Forwards SubscriptionCF bill operations to the FGS service in the same shape as Subscription:
 * list, lookup, existence check, save, delete, search, post and print data. DataSet arguments are
 * compressed with RegentZip and byte replies are decompressed. List and search return the first
 * table, and lookup and print return the whole DataSet. Boolean, integer and string replies pass
 * through unchanged.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.Fgs.Agent.FgsService;

namespace Torvoza.Fgs.Agent
{
	public class SubscriptionCF
	{
        public static DataTable SelectAll()
        {
            byte[] bytes = Service.GetFgsService().SubscriptionCFSelectAll();
            DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            return ds.Tables[0];
        }

        public static DataSet SelectByID(string subscriptionCFID)
        {
            byte[] bytes = Service.GetFgsService().SubscriptionCFSelectByID(subscriptionCFID);
            return RegentZip.ZIP.DecompressDS(bytes);
        }

        public static bool ExistsByID(string subscriptionCFID)
        {
            return Service.GetFgsService().SubscriptionCFExistsByID(subscriptionCFID);
        }

        public static int DeleteByID(string subscriptionCFID, string userNo)
        {
            return Service.GetFgsService().SubscriptionCFDeleteByID(subscriptionCFID, userNo);
        }

        public static string Save(DataSet ds, bool isModify, string subscriptionCFID, string userNo)
        {
            // Only the DataSet crosses as compressed bytes, while the ID and isModify flag are
            // sent as plain values.
            return Service.GetFgsService().SubscriptionCFSave(RegentZip.ZIP.CompressDS(ds), isModify, subscriptionCFID, userNo);
        }

        public static DataTable Find(System.Data.DataSet dsFindCondition)
        {
            // Search conditions are compressed on the way out and the reply is decompressed on the
            // way back, keeping only its first table.
            byte[] bytes = Service.GetFgsService().SubscriptionCFFind(RegentZip.ZIP.CompressDS(dsFindCondition));
            System.Data.DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            return ds.Tables[0];
        }

        public static int Post(string subscriptionCFID, string userNo)
        {
            return Service.GetFgsService().SubscriptionCFPost(subscriptionCFID, userNo);
        }

        public static DataSet GetPrintDataByID(string subscriptionCFID)
        {
            byte[] bytes = Service.GetFgsService().SubscriptionCFGetPrintDataByID(subscriptionCFID);
            return RegentZip.ZIP.DecompressDS(bytes);
        }
    }
}
