/*
 * Wraps the delivery dispatch calls of the sorting service. Unlike the other wrappers, these
 * methods do no null checks, so inputs and replies go straight through the codec. FindSendCarData,
 * DeliveryAdviceSendCar and GetPrintDataByList use the ZIP codec. FindByPageIndex and FindCount
 * use ZipService.CompressFromDataSet instead, so they share one codec between them.
 */
using System.Data;
using RegentZip;
using Torvoza.Core;
using Torvoza.Sorting.Agent.SortingService;

namespace Torvoza.Sorting.Agent
{
    public class SendCarManager
    {
        public static DataSet FindSendCarData(DataSet dsFindCondition)
        {
            // The condition set is packed inline, with no null guard.
            byte[] buffer = Service.GetService().SendCarManagerFindSendCarData(ZIP.CompressDS(dsFindCondition));
            return ZIP.DecompressDS(buffer);
        }

        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // This uses ZipService.CompressFromDataSet, not ZIP.CompressDS, to pack the
            // conditions.
            byte[] buffer = ZipService.CompressFromDataSet(dsFindCondition);
            byte[] mybuffer = Service.GetService().SendCarManagerFindByPageIndex(buffer, pageIndex, pageSize);
            // Only the first table of the unpacked reply is returned.
            return ZipService.Decompress2DataSet(mybuffer).Tables[0];
        }

        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] buffer = ZipService.CompressFromDataSet(dsFindCondition);
            // The conditions are packed with the same ZipService method as FindByPageIndex, and
            // the count comes back as a plain int.
            return Service.GetService().SendCarManagerFindCount(buffer);
        }

        public static void DeliveryAdviceSendCar(DataSet dsData)
        {
            // Sends the data for dispatch, and nothing is returned.
            Service.GetService().SendCarManagerDeliveryAdviceSendCar(ZIP.CompressDS(dsData));
        }


        public static DataSet GetPrintDataByList(DataSet dsDeliveryAdvice)
        {
            // Returns the print data for the given delivery advice set.
            byte[] buffer = Service.GetService().SendCarManagerGetPrintDataByList(ZIP.CompressDS(dsDeliveryAdvice));
            return ZIP.DecompressDS(buffer);
        }
    }
}
