/*
 * Forwards subscription-bill operations to the FGS service: list, lookup, existence check, save,
 * delete, search, post and print data. DataSet arguments are compressed with
 * RegentZip.ZIP.CompressDS and byte replies are decompressed. List and search return only the
 * first table, while lookup and print return the whole DataSet.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.Fgs.Agent.FgsService;

namespace Torvoza.Fgs.Agent
{
	public class Subscription
	{
        public static DataTable SelectAll()
        {
            byte[] bytes = Service.GetFgsService().SubscriptionSelectAll();
            // A decompressed DataSet with no tables would make Tables[0] throw
            // IndexOutOfRangeException, both here and in Find.
            DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            return ds.Tables[0];
        }

        public static DataSet SelectByID(string subscriptionID)
        {
            byte[] bytes = Service.GetFgsService().SubscriptionSelectByID(subscriptionID);
            return RegentZip.ZIP.DecompressDS(bytes);
        }

        public static bool ExistsByID(string subscriptionID)
        {
            return Service.GetFgsService().SubscriptionExistsByID(subscriptionID);
        }

        public static int DeleteByID(string subscriptionID, string userNo)
        {
            return Service.GetFgsService().SubscriptionDeleteByID(subscriptionID, userNo);
        }

        public static string Save(DataSet ds, bool isModify, string subscriptionID, string userNo)
        {
            // The DataSet is compressed before sending, isModify, subscriptionID and userNo go
            // with it unchanged, and the returned string comes straight from the service.
            return Service.GetFgsService().SubscriptionSave(RegentZip.ZIP.CompressDS(ds), isModify, subscriptionID, userNo);
        }

        public static DataTable Find(System.Data.DataSet dsFindCondition)
        {
            byte[] bytes = Service.GetFgsService().SubscriptionFind(RegentZip.ZIP.CompressDS(dsFindCondition));
            System.Data.DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            return ds.Tables[0];
        }

        public static int Post(string subscriptionID, string userNo)
        {
            return Service.GetFgsService().SubscriptionPost(subscriptionID, userNo);
        }

        public static DataSet GetPrintDataByID(string subscriptionID)
        {
            byte[] bytes = Service.GetFgsService().SubscriptionGetPrintDataByID(subscriptionID);
            return RegentZip.ZIP.DecompressDS(bytes);
        }
    }
}
