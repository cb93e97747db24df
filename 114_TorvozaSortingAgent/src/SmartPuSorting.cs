/*
 * Wrappers that forward a second family of sorting calls to the remote service from
 * Service.GetService(). DataSets are turned into compressed bytes with ZIP.CompressDS, and replies
 * are turned back with ZIP.DecompressDS. Unlike the owe-sorting wrappers, Save and
 * SaveForCustomerHorizontal here return a decompressed DataSet instead of a string. Every byte
 * reply goes through the same check, where a null array gives back a null DataSet. One method
 * decodes its reply with ZipService.DecompressBigData, so that reply passes through a different
 * decoder from the rest.
 */
namespace Torvoza.Sorting.Agent
{
    using Torvoza.Core;
    using System;
    using System.Data;
    using RegentZip;

    public class SmartPuSorting
    {
        /// <summary>
        /// data is compressed without a null check, so what a null DataSet does is up to
        /// ZIP.CompressDS. type, isOut and warehouse_no go to the service unchanged.
        /// </summary>
        public static DataSet SelectSortingData(DataSet data, string type, bool isOut, string warehouse_no)
        {
            byte[] dataBuffer = ZIP.CompressDS(data);
            byte[] buffer = Service.GetService().SmartPuSortingSelectSortingData(dataBuffer, type, isOut, warehouse_no);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// isFilterEmptyStock is passed straight through; this wrapper does no filtering of its
        /// own.
        /// </summary>
        public static DataSet SelectSortingDataForCustomerHorizontal(string warehouse_no, DataSet data, bool isFilterEmptyStock)
        {
            byte[] dataBuffer = ZIP.CompressDS(data);
            byte[] buffer = Service.GetService().SmartPuSortingSelectSortingDataForCustomerHorizontal(warehouse_no, dataBuffer, isFilterEmptyStock);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// The request goes through ZIP.CompressDS but the reply goes through
        /// ZipService.DecompressBigData, so replacing either call means checking how the service
        /// method encodes its answer.
        /// </summary>
        public static DataSet GetGoodsInformationBatchForCustomer(string warehouse_no, DataSet data)
        {
            byte[] dataBuffer = ZIP.CompressDS(data);
            byte[] buffer = Service.GetService().SmartPuSortingGetGoodsInformationBatchForCustomer(warehouse_no, dataBuffer);
            if (buffer == null)
            {
                return null;
            }
            return ZipService.DecompressBigData(buffer);
        }

        /// <summary>
        /// Unlike the customer batch method above, this one takes no warehouse number and decodes
        /// with ZIP.DecompressDS.
        /// </summary>
        public static DataSet GetGoodsInformationBatchForCustomerHorizontal(DataSet data, string type)
        {
            byte[] dataBuffer = ZIP.CompressDS(data);
            byte[] buffer = Service.GetService().SmartPuSortingGetGoodsInformationBatchForCustomerHorizontal(dataBuffer, type);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// The reply here is bytes decompressed into a DataSet, not a string as in the other Save
        /// wrappers; a null reply returns null.
        /// </summary>
        public static DataSet Save(string warehouse_no, DateTime sortingDate, string type, DataSet dsData, string userNo, string manual_id, string remark)
        {
            byte[] dataBuffer = null;
            if (dsData != null)
            {
                dataBuffer = ZIP.CompressDS(dsData);
            }
            byte[] buffer = Service.GetService().SmartPuSortingSave(warehouse_no, sortingDate, type, dataBuffer, userNo, manual_id, remark);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// Each of the three DataSets is compressed only when non-null, and the reply follows the
        /// same null-or-decompress rule as Save.
        /// </summary>
        public static DataSet SaveForCustomerHorizontal(string warehouse_no, DateTime sortingDate, string type, DataSet dsCustomer, DataSet dsData, DataSet dsPrice, string userNo, string manual_id, string remark)
        {
            byte[] customerBuffer = null;
            if (dsCustomer != null)
            {
                customerBuffer = ZIP.CompressDS(dsCustomer);
            }
            byte[] dataBuffer = null;
            if (dsData != null)
            {
                dataBuffer = ZIP.CompressDS(dsData);
            }
            byte[] priceBuffer = null;
            if (dsPrice != null)
            {
                priceBuffer = ZIP.CompressDS(dsPrice);
            }
            byte[] buffer = Service.GetService().SmartPuSortingSaveForCustomerHorizontal(warehouse_no, sortingDate, type, customerBuffer, dataBuffer, priceBuffer, userNo, manual_id, remark);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        public static DataSet SelectSmartSortingList(string userNo)
        {
            byte[] buffer = Service.GetService().SmartPuSortingSelectSmartSortingList(userNo);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        public static DataSet SelectSmartSortingByID(string smartSortingID)
        {
            byte[] buffer = Service.GetService().SmartPuSortingSelectSmartSortingByID(smartSortingID);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// Sends only the ID, and nothing comes back.
        /// </summary>
        public static void DeleteByID(string smartSortingID)
        {
            Service.GetService().SmartPuSortingDeleteByID(smartSortingID);
        }

        public static string GetNewBillNo()
        {
            return Service.GetService().SmartPuSortingGetNewBillNo();
        }

        public static string SaveSmartSorting(DataSet dsSmartSorting)
        {
            byte[] buffer = null;
            if (dsSmartSorting != null)
            {
                buffer = ZIP.CompressDS(dsSmartSorting);
            }
            return Service.GetService().SmartPuSortingSaveSmartSorting(buffer);
        }

        /// <summary>
        /// The buffers are built customer first but passed smart-sorting first, matching the
        /// service's parameter order.
        /// </summary>
        public static string SaveSmartSortingForCustomerHorizontal(DataSet dsSmartSorting, DataSet dsCustomer)
        {
            byte[] customerBuffer = null;
            if (dsCustomer != null)
            {
                customerBuffer = ZIP.CompressDS(dsCustomer);
            }
            byte[] smartSortingBuffer = null;
            if (dsSmartSorting != null)
            {
                smartSortingBuffer = ZIP.CompressDS(dsSmartSorting);
            }
            return Service.GetService().SmartPuSortingSaveSmartSortingForCustomerHorizontal(smartSortingBuffer, customerBuffer);
        }
    }
}
