/*
 * Wraps eight search calls of the Fgs service, two of them ContainsChannel variants of the orders
 * and sorting searches. Each method compresses the condition DataSet with ZIP.CompressDS, makes
 * the matching service call, unpacks the reply with ZIP.DecompressDS and returns only the first
 * table of the result.
 */
using System.Data;
using Torvoza.Fgs.Agent.FgsService;
using RegentZip;


namespace Torvoza.Fgs.Agent
{
    public class BillSearch
    {
        public static DataTable OrdersSearch(DataSet dsFindCondition)
        {
            // The condition set is compressed without a null test, so a null dsFindCondition goes
            // straight to ZIP.CompressDS.
            byte[] data = Service.GetFgsService().OrdersSearch(ZIP.CompressDS(dsFindCondition));
            DataSet ds = ZIP.DecompressDS(data);

            // Any further tables in the reply are dropped; callers get Tables[0] only, the same
            // shape as every other search in this class.
            return ds.Tables[0];
        }

        public static DataTable OrdersSearchContainsChannel(DataSet dsFindCondition)
        {
            // Same compress, call, decompress and first-table sequence as OrdersSearch, against
            // the ContainsChannel service method.
            byte[] data = Service.GetFgsService().OrdersSearchContainsChannel(ZIP.CompressDS(dsFindCondition));
            DataSet ds = ZIP.DecompressDS(data);

            return ds.Tables[0];
        }

        public static DataTable SortingSearch(DataSet dsFindCondition)
        {
            byte[] data = Service.GetFgsService().SortingSearch(ZIP.CompressDS(dsFindCondition));
            DataSet ds = ZIP.DecompressDS(data);

            return ds.Tables[0];
        }

        public static DataTable SortingSearchContainsChannel(DataSet dsFindCondition)
        {
            byte[] data = Service.GetFgsService().SortingSearchContainsChannel(ZIP.CompressDS(dsFindCondition));
            DataSet ds = ZIP.DecompressDS(data);

            return ds.Tables[0];
        }

        public static DataTable DeliverySearch(DataSet dsFindCondition)
        {
            byte[] data = Service.GetFgsService().DeliverySearch(ZIP.CompressDS(dsFindCondition));
            DataSet ds = ZIP.DecompressDS(data);

            return ds.Tables[0];
        }

        public static DataTable ApplySearch(DataSet dsFindCondition)
        {
            byte[] data = Service.GetFgsService().ApplySearch(ZIP.CompressDS(dsFindCondition));
            DataSet ds = ZIP.DecompressDS(data);

            return ds.Tables[0];
        }

        public static DataTable PuReNoticeSearch(DataSet dsFindCondition)
        {
            byte[] data = Service.GetFgsService().PuReNoticeSearch(ZIP.CompressDS(dsFindCondition));
            DataSet ds = ZIP.DecompressDS(data);

            return ds.Tables[0];
        }

        public static DataTable CartonSearch(DataSet dsFindCondition)
        {
            byte[] data = Service.GetFgsService().CartonSearch(ZIP.CompressDS(dsFindCondition));
            DataSet ds = ZIP.DecompressDS(data);

            return ds.Tables[0];
        }
    }
}
