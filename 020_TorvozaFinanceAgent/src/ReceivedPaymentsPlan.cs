/*
 * Wrapper for ReceivedPaymentsPlan records keyed by a string named charge_No, following the same
 * method set as Charges. Every method forwards to the matching ReceivedPaymentsPlan call on
 * Service.GetService(). SelectAll, Find and FindByPageIndex return only the first table of the
 * unpacked reply, while SelectByID returns the whole DataSet. Save and Find pack with ZIP, and
 * FindByPageIndex and FindCount use ZipService.
 */
using System.Data;
using Torvoza.Com.Agent;
using RegentZip;
using Torvoza.Core;

namespace Torvoza.Finance.Agent
{
        public class ReceivedPaymentsPlan
        {

            public static System.Data.DataTable SelectAll()
            {
                byte[] buffer = Service.GetService().ReceivedPaymentsPlanSelectAll();
                System.Data.DataSet ds = RegentZip.ZIP.DecompressDS(buffer);
                // ds.Tables[0] throws if the reply holds no tables.
                return ds.Tables[0];
            }
            public static System.Data.DataSet SelectByID(string charge_No)
            {
                byte[] buffer = Service.GetService().ReceivedPaymentsPlanSelectByID(charge_No);
                return RegentZip.ZIP.DecompressDS(buffer);
            }
            /// <summary>
            /// The service decides whether the record exists; no data is fetched here.
            /// </summary>
            public static bool ExistsByID(string charge_No)
            {
                return Service.GetService().ReceivedPaymentsPlanExistsByID(charge_No);
            }

            public static int DeleteByID(string charge_No, string userNo)
            {
                return Service.GetService().ReceivedPaymentsPlanDeleteByID(charge_No, userNo);
            }

            /// <summary>
            /// The string result from the service is returned unchanged.
            /// </summary>
            public static string Save(System.Data.DataSet ds, bool isModify, string charge_No, string userNo)
            {
                return Service.GetService().ReceivedPaymentsPlanSave(RegentZip.ZIP.CompressDS(ds), isModify, charge_No, userNo);
            }
            public static System.Data.DataTable Find(System.Data.DataSet dsFindCondition)
            {
                byte[] buffer = Service.GetService().ReceivedPaymentsPlanFind(RegentZip.ZIP.CompressDS(dsFindCondition));
                System.Data.DataSet ds = RegentZip.ZIP.DecompressDS(buffer);
                return ds.Tables[0];
            }
            public static System.Data.DataTable FindByPageIndex(System.Data.DataSet dsFindCondition, int pageIndex, int pageSize)
            {
                // FindCount packs the condition the same way, so one DataSet serves both calls.
                byte[] btQuery = ZipService.CompressFromDataSet(dsFindCondition);
                byte[] btResult = Service.GetService().ReceivedPaymentsPlanFindByPageIndex(btQuery, pageIndex, pageSize);
                return ZipService.Decompress2DataSet(btResult).Tables[0];
            }
            public static int FindCount(DataSet dsFindCondition)
            {
                byte[] btQuery = ZipService.CompressFromDataSet(dsFindCondition);
                return Service.GetService().ReceivedPaymentsPlanFindCount(btQuery);
            }
        }
}
