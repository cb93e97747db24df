/*
 * Runs bill searches from a condition DataSet, each through its own service method. All eight
 * methods take one path: pack the condition with ZIP.CompressDS, call the service, unpack the
 * reply with ZIP.DecompressDS, and return the first table. Tables[0] is read directly, so each
 * reply must unpack to a set with at least one table.
 */
using Torvoza.Core;
using System.Data;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class BillSearch
    {
        public static DataTable OrdersSearch(DataSet dsFindCondition)
        {
            byte[] result = Service.GetService().OrdersSearch(ZIP.CompressDS(dsFindCondition));
            DataSet decompressResult = ZIP.DecompressDS(result);
            return decompressResult.Tables[0];
        }

        /// <summary>
        /// The ContainsChannel variants take the same kind of condition set as OrdersSearch and
        /// SortingSearch but call separate service methods.
        /// </summary>
        public static DataTable OrdersSearchContainsChannel(DataSet dsFindCondition)
        {
            byte[] result = Service.GetService().OrdersSearchContainsChannel(ZIP.CompressDS(dsFindCondition));
            DataSet decompressResult = ZIP.DecompressDS(result);
            return decompressResult.Tables[0];
        }

        public static DataTable SortingSearch(DataSet dsFindCondition)
        {
            byte[] result = Service.GetService().SortingSearch(ZIP.CompressDS(dsFindCondition));
            DataSet decompressResult = ZIP.DecompressDS(result);
            return decompressResult.Tables[0];
        }

        public static DataTable SortingSearchContainsChannel(DataSet dsFindCondition)
        {
            byte[] result = Service.GetService().SortingSearchContainsChannel(ZIP.CompressDS(dsFindCondition));
            DataSet decompressResult = ZIP.DecompressDS(result);
            return decompressResult.Tables[0];
        }

        public static DataTable DeliverySearch(DataSet dsFindCondition)
        {
            byte[] result = Service.GetService().DeliverySearch(ZIP.CompressDS(dsFindCondition));
            DataSet decompressResult = ZIP.DecompressDS(result);
            return decompressResult.Tables[0];
        }

        public static DataTable ApplySearch(DataSet dsFindCondition)
        {
            byte[] result = Service.GetService().ApplySearch(ZIP.CompressDS(dsFindCondition));
            DataSet decompressResult = ZIP.DecompressDS(result);
            return decompressResult.Tables[0];
        }

        public static DataTable PuReNoticeSearch(DataSet dsFindCondition)
        {
            byte[] result = Service.GetService().PuReNoticeSearch(ZIP.CompressDS(dsFindCondition));
            DataSet decompressResult = ZIP.DecompressDS(result);
            return decompressResult.Tables[0];
        }

        /// <summary>
        /// To add another search, copy this pack, call, unpack and first-table shape and point it
        /// at the new service method.
        /// </summary>
        public static DataTable CartonSearch(DataSet dsFindCondition)
        {
            byte[] result = Service.GetService().CartonSearch(ZIP.CompressDS(dsFindCondition));
            DataSet decompressResult = ZIP.DecompressDS(result);
            return decompressResult.Tables[0];
        }
    }
}
