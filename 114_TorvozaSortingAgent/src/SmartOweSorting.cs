/*
 * Client-side wrappers for one family of remote sorting operations on the service returned by
 * Service.GetService(). Each method compresses every non-null DataSet argument with ZIP.CompressDS
 * and passes a null buffer for each null one. It then calls the matching service method with
 * strings and dates unchanged. Byte-array replies are expanded with ZIP.DecompressDS, and a null
 * reply becomes a null DataSet instead of an error; string replies are returned as they come.
 * Overloads that add a type argument call the service's Ex variants instead of the base ones. No
 * state is kept between calls.
 */
namespace Torvoza.Sorting.Agent
{
    using System;
    using System.Data;
    using RegentZip;

    public class SmartOweSorting
    {
        /// <summary>
        /// All four DataSets are optional. A null argument reaches the service as a null buffer,
        /// while an empty but non-null DataSet is still compressed and sent as bytes.
        /// </summary>
        public static DataSet SelectSortingData(string warehouse_no, DataSet dsCustomer, DataSet dsGoods, DataSet dsFindCondition, DataSet dsInformation)
        {
            byte[] customerBuffer = null;
            if (dsCustomer != null)
            {
                customerBuffer = ZIP.CompressDS(dsCustomer);
            }
            byte[] goodsBuffer = null;
            if (dsGoods != null)
            {
                goodsBuffer = ZIP.CompressDS(dsGoods);
            }
            byte[] findConditionBuffer = null;
            if (dsFindCondition != null)
            {
                findConditionBuffer = ZIP.CompressDS(dsFindCondition);
            }
            byte[] informationBuffer = null;
            if (dsInformation != null)
            {
                informationBuffer = ZIP.CompressDS(dsInformation);
            }
            // Argument order must match the service signature: warehouse, customer, goods,
            // find-condition, information.
            byte[] buffer = Service.GetService().SmartOweSortingSelectSortingData(warehouse_no, customerBuffer, goodsBuffer, findConditionBuffer, informationBuffer);
            // A null reply is passed on as null rather than as an empty DataSet, so callers must
            // check the result before reading its tables.
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// Identical to the five-argument overload except that type is appended and
        /// SmartOweSortingSelectSortingDataEx is called; type does not change how the DataSets are
        /// compressed.
        /// </summary>
        public static DataSet SelectSortingData(string warehouse_no, DataSet dsCustomer, DataSet dsGoods, DataSet dsFindCondition, DataSet dsInformation, string type)
        {
            byte[] customerBuffer = null;
            if (dsCustomer != null)
            {
                customerBuffer = ZIP.CompressDS(dsCustomer);
            }
            byte[] goodsBuffer = null;
            if (dsGoods != null)
            {
                goodsBuffer = ZIP.CompressDS(dsGoods);
            }
            byte[] findConditionBuffer = null;
            if (dsFindCondition != null)
            {
                findConditionBuffer = ZIP.CompressDS(dsFindCondition);
            }
            byte[] informationBuffer = null;
            if (dsInformation != null)
            {
                informationBuffer = ZIP.CompressDS(dsInformation);
            }
            byte[] buffer = Service.GetService().SmartOweSortingSelectSortingDataEx(warehouse_no, customerBuffer, goodsBuffer, findConditionBuffer, informationBuffer, type);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// Same compression and null handling as SelectSortingData, but the request goes to
        /// SmartOweSortingSelectSortingDataForCustomerHorizontal.
        /// </summary>
        public static DataSet SelectSortingDataForCustomerHorizontal(string warehouse_no, DataSet dsCustomer, DataSet dsGoods, DataSet dsFindCondition, DataSet dsInformation)
        {
            byte[] customerBuffer = null;
            if (dsCustomer != null)
            {
                customerBuffer = ZIP.CompressDS(dsCustomer);
            }
            byte[] goodsBuffer = null;
            if (dsGoods != null)
            {
                goodsBuffer = ZIP.CompressDS(dsGoods);
            }
            byte[] findConditionBuffer = null;
            if (dsFindCondition != null)
            {
                findConditionBuffer = ZIP.CompressDS(dsFindCondition);
            }
            byte[] informationBuffer = null;
            if (dsInformation != null)
            {
                informationBuffer = ZIP.CompressDS(dsInformation);
            }
            byte[] buffer = Service.GetService().SmartOweSortingSelectSortingDataForCustomerHorizontal(warehouse_no, customerBuffer, goodsBuffer, findConditionBuffer, informationBuffer);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// The type-taking variant of the horizontal query; it reaches the service's
        /// ForCustomerHorizontalEx method, and neither horizontal overload delegates to the other.
        /// </summary>
        public static DataSet SelectSortingDataForCustomerHorizontal(string warehouse_no, DataSet dsCustomer, DataSet dsGoods, DataSet dsFindCondition, DataSet dsInformation, string type)
        {
            byte[] customerBuffer = null;
            if (dsCustomer != null)
            {
                customerBuffer = ZIP.CompressDS(dsCustomer);
            }
            byte[] goodsBuffer = null;
            if (dsGoods != null)
            {
                goodsBuffer = ZIP.CompressDS(dsGoods);
            }
            byte[] findConditionBuffer = null;
            if (dsFindCondition != null)
            {
                findConditionBuffer = ZIP.CompressDS(dsFindCondition);
            }
            byte[] informationBuffer = null;
            if (dsInformation != null)
            {
                informationBuffer = ZIP.CompressDS(dsInformation);
            }
            byte[] buffer = Service.GetService().SmartOweSortingSelectSortingDataForCustomerHorizontalEx(warehouse_no, customerBuffer, goodsBuffer, findConditionBuffer, informationBuffer, type);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// Only dsData is compressed, and sortingDate travels as a DateTime. The string reply is
        /// returned without any check, so a null or empty reply reaches the caller as it is.
        /// </summary>
        public static string Save(string warehouse_no, DateTime sortingDate, string type, DataSet dsData, string userNo, string manual_id, string remark)
        {
            byte[] buffer = null;
            if (dsData != null)
            {
                buffer = ZIP.CompressDS(dsData);
            }
            return Service.GetService().SmartOweSortingSave(warehouse_no, sortingDate, type, buffer, userNo, manual_id, remark);
        }

        /// <summary>
        /// Three DataSets (customers, data, prices) are each compressed only when non-null and are
        /// sent in that order, after warehouse, date and type.
        /// </summary>
        public static string SaveForCustomerHorizontal(string warehouse_no, DateTime sortingDate, string type, DataSet dsCustomer, DataSet dsData, DataSet dsPrice, string userNo, string manual_id, string remark)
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
            return Service.GetService().SmartOweSortingSaveForCustomerHorizontal(warehouse_no, sortingDate, type, customerBuffer, dataBuffer, priceBuffer, userNo, manual_id, remark);
        }

        /// <summary>
        /// Only the user number goes out; the reply is decompressed, or turned into null, the same
        /// way as in the query methods.
        /// </summary>
        public static DataSet SelectSmartSortingList(string userNo)
        {
            byte[] buffer = Service.GetService().SmartOweSortingSelectSmartSortingList(userNo);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// Looks up one saved record by its ID string, with the same null-reply rule.
        /// </summary>
        public static DataSet SelectSmartSortingByID(string smartSortingID)
        {
            byte[] buffer = Service.GetService().SmartOweSortingSelectSmartSortingByID(smartSortingID);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// Sends the ID and returns nothing, so the caller learns of a failure only if the service
        /// call throws.
        /// </summary>
        public static void DeleteByID(string smartSortingID)
        {
            Service.GetService().SmartOweSortingDeleteByID(smartSortingID);
        }

        /// <summary>
        /// Takes no input and returns the service's string untouched.
        /// </summary>
        public static string GetNewBillNo()
        {
            return Service.GetService().SmartOweSortingGetNewBillNo();
        }

        /// <summary>
        /// A null dsSmartSorting is sent as a null buffer; the returned string is not inspected
        /// here.
        /// </summary>
        public static string SaveSmartSorting(DataSet dsSmartSorting)
        {
            byte[] buffer = null;
            if (dsSmartSorting != null)
            {
                buffer = ZIP.CompressDS(dsSmartSorting);
            }
            return Service.GetService().SmartOweSortingSaveSmartSorting(buffer);
        }

        /// <summary>
        /// The buffers are built customer first but passed smart-sorting first; the service sees
        /// the call's argument order, not the order they were built in.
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
            return Service.GetService().SmartOweSortingSaveSmartSortingForCustomerHorizontal(smartSortingBuffer, customerBuffer);
        }

        /// <summary>
        /// Like SelectSortingData without the information DataSet: three optional buffers go to
        /// SmartOweSortingGetOweAndUsableStockData, and a null reply still maps to null.
        /// </summary>
        public static DataSet GetOweAndUsableStockData(string warehouse_no, DataSet dsCustomer, DataSet dsGoods, DataSet dsFindCondition)
        {
            byte[] customerBuffer = null;
            if (dsCustomer != null)
            {
                customerBuffer = ZIP.CompressDS(dsCustomer);
            }
            byte[] goodsBuffer = null;
            if (dsGoods != null)
            {
                goodsBuffer = ZIP.CompressDS(dsGoods);
            }
            byte[] findConditionBuffer = null;
            if (dsFindCondition != null)
            {
                findConditionBuffer = ZIP.CompressDS(dsFindCondition);
            }
            byte[] buffer = Service.GetService().SmartOweSortingGetOweAndUsableStockData(warehouse_no, customerBuffer, goodsBuffer, findConditionBuffer);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }
    }
}
