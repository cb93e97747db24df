/*
 * Fetches warning and alert data from the remote service for a user or customer over a date range,
 * mostly unpacking each compressed reply with ZIP.DecompressDS. Methods returning DataTable hand
 * back only the first table of the reply. Most of them turn a null reply into a null result, so
 * callers must test for null. Several lists have a companion Count method that asks the service
 * for an integer instead of rows. The KS2 lookups and GetUnfinishedCheck decompress with
 * Torvoza.Core.ZipService, and each method is a single stateless service call.
 */
using System;
using System.Data;
using RegentZip;

namespace Torvoza.Pos.Agent
{
	///	<summary>
	///	Warning
	///	</summary>
	public class Warning
	{
        /// <summary>
        /// Returns the service's boolean directly; nothing is compressed or decompressed.
        /// </summary>
        public static bool ExistsWarningData(string userNo, DateTime beginDate, DateTime endDate)
        {
            return Service.GetService().WarningExistsWarningData(userNo,beginDate,endDate);
        }

        /// <summary>
        /// Unlike the methods further down, this one decompresses the reply and returns its first
        /// table without testing the buffer for null.
        /// </summary>
        public static DataTable GetWarningCount(string userNo, DateTime beginDate, DateTime endDate)
        {
            byte[] buffer = Service.GetService().WarningGetWarningCount(userNo, beginDate, endDate);
            return ZIP.DecompressDS(buffer).Tables[0];
        }

        /// <summary>
        /// Follows the same pattern as GetWarningCount, with the warning id forwarded as the first
        /// service argument.
        /// </summary>
        public static DataTable GetWarningDataByID(int id, string userNo, DateTime beginDate, DateTime endDate)
        {
            byte[] buffer = Service.GetService().WarningGetWarningDataByID(id,userNo, beginDate, endDate);
            return ZIP.DecompressDS(buffer).Tables[0];
        }

        /// <summary>
        /// A null buffer from the service becomes a null table; otherwise the set is decompressed
        /// and only its first table is returned. The DataTable readers below follow this pattern.
        /// </summary>
        public static DataTable GetUnreceiptedShoptout(string customer_ID, DateTime beginDate, DateTime endDate)
        {
            byte[] buffer = Service.GetService().WarningGetUnreceiptedShoptout(customer_ID, beginDate, endDate);
            if (buffer == null) return null;
            else
            {
                DataSet dsTemp = ZIP.DecompressDS(buffer);
                return dsTemp.Tables[0];
            }
        }

        /// <summary>
        /// days is forwarded after the date as the service's third argument; null handling matches
        /// GetUnreceiptedShoptout.
        /// </summary>
        public static DataTable GetUnaffectedPromo(string customer_ID, DateTime date,int days)
        {
            byte[] buffer = Service.GetService().WarningGetUnaffectedPromo(customer_ID, date, days);
            if (buffer == null) return null;
            else
                return ZIP.DecompressDS(buffer).Tables[0];
        }


        public static DataTable GetUnreceiptedDelivery(string customer_ID, DateTime beginDate, DateTime endDate)
        {
            // GetUnreceiptedDelivery, GetUnfinishedRenotice, GetUnfinishedShopApplyout and
            // GetAlertOutInDiffQuantity each send customer_ID and the date range and apply the
            // same null check.
            byte[] buffer = Service.GetService().WarningGetUnreceiptedDelivery(customer_ID, beginDate, endDate);
            if (buffer == null) return null;
            else
            {
                DataSet dsTemp = ZIP.DecompressDS(buffer);
                return dsTemp.Tables[0];
            }
        }

        public static DataTable GetUnfinishedRenotice(string customer_ID, DateTime beginDate, DateTime endDate)
        {
            byte[] buffer = Service.GetService().WarningGetUnfinishedRenotice(customer_ID, beginDate, endDate);
            if (buffer == null) return null;
            else
            {
                DataSet dsTemp = ZIP.DecompressDS(buffer);
                return dsTemp.Tables[0];
            }
        }

        public static DataTable GetUnfinishedShopApplyout(string customer_ID, DateTime beginDate, DateTime endDate)
        {
            byte[] buffer = Service.GetService().WarningGetUnfinishedShopApplyout(customer_ID, beginDate, endDate);
            if (buffer == null) return null;
            else
            {
                DataSet dsTemp = ZIP.DecompressDS(buffer);
                return dsTemp.Tables[0];
            }
        }
        public static DataTable GetAlertOutInDiffQuantity(string customer_ID, DateTime beginDate, DateTime endDate)
        {
            byte[] buffer = Service.GetService().WarningGetAlertOutInDiffQuantity(customer_ID, beginDate, endDate);
            if (buffer == null) return null;
            else
            {
                DataSet dsTemp = ZIP.DecompressDS(buffer);
                return dsTemp.Tables[0];
            }
        }

        /// <summary>
        /// Only userNo is sent; no date range narrows this list.
        /// </summary>
        public static DataTable GetBackWarningList(string userNo)
        {
            byte[] buffer = Service.GetService().WarningGetBackWarningList(userNo);
            if (buffer == null) return null;
            else
            {
                DataSet dsTemp = ZIP.DecompressDS(buffer);
                return dsTemp.Tables[0];
            }
        }

        /// <summary>
        /// The ware lists from here to GetWareNotLoadOutForRenotice take userNo instead of a
        /// customer ID, and each has a Count method that returns an integer from the service.
        /// </summary>
        public static DataTable GetWareNotShouReturn(string userNo, DateTime beginDate, DateTime endDate)
        {
            byte[] buffer = Service.GetService().WarningGetWareNotShouReturn(userNo,beginDate, endDate);
            if (buffer == null) return null;
            else
            {
                DataSet dsTemp = ZIP.DecompressDS(buffer);
                return dsTemp.Tables[0];
            }
        }

        /// <summary>
        /// Pairs with GetWareNotShouReturn: it takes the same arguments, but the service returns a
        /// count as an integer instead of a compressed table.
        /// </summary>
        public static int GetWareNotShouReturnCount(string userNo, DateTime beginDate, DateTime endDate)
        {
            return Service.GetService().WarningGetWareNotShouReturnCount(userNo, beginDate, endDate);
        }

        public static DataTable GetWareNotLoadIn(string userNo, DateTime beginDate, DateTime endDate)
        {
            byte[] buffer = Service.GetService().WarningGetWareNotLoadIn(userNo, beginDate, endDate);
            if (buffer == null) return null;
            else
            {
                DataSet dsTemp = ZIP.DecompressDS(buffer);
                return dsTemp.Tables[0];
            }
        }

        /// <summary>
        /// Calls WarningGetWareNotLoadInCount, the count companion of GetWareNotLoadIn, and returns
        /// its integer unchanged.
        /// </summary>
        public static int GetWareNotLoadInCountCount(string userNo, DateTime beginDate, DateTime endDate)
        {
            return Service.GetService().WarningGetWareNotLoadInCount(userNo, beginDate, endDate);
        }


        public static DataTable GetWareNotReceiveForArrival(string userNo, DateTime beginDate, DateTime endDate)
        {
            byte[] buffer = Service.GetService().WarningGetWareNotReceiveForArrival(userNo, beginDate, endDate);
            if (buffer == null) return null;
            else
            {
                DataSet dsTemp = ZIP.DecompressDS(buffer);
                return dsTemp.Tables[0];
            }
        }

        /// <summary>
        /// Count companion of GetWareNotReceiveForArrival, with the same user and date range.
        /// </summary>
        public static int GetWareNotReceiveForArrivalCount(string userNo, DateTime beginDate, DateTime endDate)
        {
            return Service.GetService().WarningGetWareNotReceiveForArrivalCount(userNo, beginDate, endDate);
        }

        
        public static DataTable GetWareNotLoadOutForRenotice(string userNo, DateTime beginDate, DateTime endDate)
        {
            byte[] buffer = Service.GetService().WarningGetWareNotLoadOutForRenotice(userNo, beginDate, endDate);
            if (buffer == null) return null;
            else
            {
                DataSet dsTemp = ZIP.DecompressDS(buffer);
                return dsTemp.Tables[0];
            }
        }

        /// <summary>
        /// Count companion of GetWareNotLoadOutForRenotice, taking the same three arguments.
        /// </summary>
        public static int GetWareNotLoadOutForRenoticeCount(string userNo, DateTime beginDate, DateTime endDate)
        {
            return Service.GetService().WarningGetWareNotLoadOutForRenoticeCount(userNo, beginDate, endDate);
        }

        /// <summary>
        /// Sends userNo and the date range only; the overload below also narrows by customer_Id.
        /// </summary>
        public static DataTable GetShopNotLoadOut(string userNo, DateTime beginDate, DateTime endDate)
        {
            byte[] buffer = Service.GetService().WarningGetShopNotLoadOut(userNo, beginDate, endDate);
            if (buffer == null) return null;
            else
            {
                DataSet dsTemp = ZIP.DecompressDS(buffer);
                return dsTemp.Tables[0];
            }
        }
        /// <summary>
        /// This overload adds customer_Id and calls the separate WarningGetShopNotLoadOutEx service
        /// method, while the three-argument overload above calls WarningGetShopNotLoadOut.
        /// </summary>
        public static DataTable GetShopNotLoadOut(string userNo, DateTime beginDate, DateTime endDate,string customer_Id)
        {
            byte[] buffer = Service.GetService().WarningGetShopNotLoadOutEx(userNo, beginDate, endDate, customer_Id);
            if (buffer == null) return null;
            else
            {
                DataSet dsTemp = ZIP.DecompressDS(buffer);
                return dsTemp.Tables[0];
            }
        }
        /// <summary>
        /// From here on, several readers return the whole decompressed DataSet instead of its first
        /// table, still mapping a null reply to null.
        /// </summary>
        public static DataSet GetUnfinishedShopApplyoutForTInShop(string customerId,DateTime dateBegin,DateTime dateEnd)
        {
            byte[] buffer = Service.GetService().WarningGetUnfinishedShopApplyoutForTInShop(customerId, dateBegin,dateEnd);
            if (buffer == null) return null;
            else
                return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// GetUnfinishedCustomerArrival and GetUnfinishedCustomerPuRenotice take customerId and the
        /// begin and end dates and return the full set.
        /// </summary>
        public static DataSet GetUnfinishedCustomerArrival(string customerId, DateTime dateBegin, DateTime dateEnd)
        {
            byte[] buffer = Service.GetService().WarningGetUnfinishedCustomerArrival(customerId,dateBegin, dateEnd);
            if (buffer == null) return null;
            else
                return ZIP.DecompressDS(buffer);
        }

        public static DataSet GetUnfinishedCustomerPuRenotice(string customerId, DateTime dateBegin, DateTime dateEnd)
        {
            byte[] buffer = Service.GetService().WarningGetUnfinishedCustomerPuRenotice(customerId,dateBegin, dateEnd);
            if (buffer == null) return null;
            else
                return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// Takes a customer, a user, a date range and a days count, all forwarded unchanged.
        /// </summary>
        public static DataSet GetBusinessWarening(string customerId, string userNo,DateTime beginDate,DateTime endDate,int days)
        {
            byte[] buffer = Service.GetService().WarningGetBusinessWarening(customerId,userNo,beginDate,endDate,days);
            if (buffer == null) return null;
            else
                return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// GetSaleInformation and GetFundingInformation query one customer on a single date rather
        /// than over a range.
        /// </summary>
        public static DataSet GetSaleInformation(string customer_id,DateTime date)
        {
            byte[] buffer = Service.GetService().WarningGetSaleInformation(customer_id, date);
            if (buffer == null) return null;
            else
                return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// Same shape as GetSaleInformation, calling the funding query instead.
        /// </summary>
        public static DataSet GetFundingInformation(string customer_id, DateTime date)
        {
            byte[] buffer = Service.GetService().WarningGetFundingInformation(customer_id, date);
            if (buffer == null) return null;
            else
                return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// The condition set is compressed with Torvoza.Core.ZipService but the reply is
        /// decompressed with ZIP, so the two directions use different helpers.
        /// </summary>
        public static DataSet GetBillList(string userNo, DataSet dsCondition)
        {
            byte[] buffer = Service.GetService().WarningGetBillList(userNo, Torvoza.Core.ZipService.CompressFromDataSet(dsCondition));
            // A null reply becomes null; otherwise every table of the decompressed set is
            // returned.
            if (buffer == null) return null;
            else
                return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// The KS2 lookups decompress with Torvoza.Core.ZipService.Decompress2DataSet instead of
        /// ZIP.DecompressDS.
        /// </summary>
        public static DataSet GetKS2_RetailOrder(string userNo, string customer_ID, DateTime beginDate, DateTime endDate)
        {
            // The four-argument overload calls the Warning-side service method, while the
            // five-argument overload below calls KS2_CheckGetKS2_RetailOrder.
            byte[] buffer = Service.GetService().WarningGetKS2_RetailOrder(userNo, customer_ID, beginDate, endDate);
            if (buffer == null) return null;
            else
                return Torvoza.Core.ZipService.Decompress2DataSet(buffer);
        }

        /// <summary>
        /// Like the four-argument GetKS2_RetailOrder, this returns null for a null reply and
        /// otherwise decompresses with Torvoza.Core.ZipService.
        /// </summary>
        public static DataSet GetKS2_Delivery(string userNo, string customer_ID, DateTime beginDate, DateTime endDate)
        {
            byte[] buffer = Service.GetService().WarningGetGetKS2_Delivery(userNo, customer_ID, beginDate, endDate);
            if (buffer == null) return null;
            else
                return Torvoza.Core.ZipService.Decompress2DataSet(buffer);
        }

        public static DataSet GetKS2_RetailOrder(string userNo, string customer_ID, DateTime beginDate, DateTime endDate,int type)
        {
            // Shares its service call with KS2_Check.GetKS2_RetailOrder and passes an empty string
            // as retailOrderID. Unlike that method, it returns null for a null reply before
            // decompressing.
            byte[] buffer = Service.GetService().KS2_CheckGetKS2_RetailOrder(userNo, customer_ID, beginDate, endDate, type, "");
            if (buffer == null) return null;
            else
                return Torvoza.Core.ZipService.Decompress2DataSet(buffer);
        }

        /// <summary>
        /// Returns the service's boolean for customer_ID and days unchanged.
        /// </summary>
        public static bool ExistCustomerException(string customer_ID, int days)
        {
            return Service.GetService().WarningExistCustomerException(customer_ID, days);
        }


        /// <summary>
        /// Takes user, customer and date range, and decompresses with Torvoza.Core.ZipService like
        /// the KS2 lookups above rather than with ZIP.
        /// </summary>
        public static DataSet GetUnfinishedCheck(string userNo, string customer_ID, DateTime beginDate, DateTime endDate)
        {
            byte[] buffer = Service.GetService().WarningGetUnfinishedCheck(userNo, customer_ID, beginDate, endDate);
            if (buffer == null) return null;
            else
                return Torvoza.Core.ZipService.Decompress2DataSet(buffer);
        }

        public static DataTable GetShopNotReceipt(string userNo, DateTime beginDate, DateTime endDate, string customer_Id)
        {
            // Follows the same null-then-first-table pattern as the other DataTable readers, with
            // customer_Id sent as the last service argument.
            byte[] buffer = Service.GetService().WarningGetShopNotReceipt(userNo, beginDate, endDate, customer_Id);
            if (buffer == null) return null;
            else
            {
                DataSet dsTemp = ZIP.DecompressDS(buffer);
                return dsTemp.Tables[0];
            }
        }

        public static DataTable GetShopNotPuReNotice(string userNo, DateTime beginDate, DateTime endDate, string customer_Id)
        {
            // Mirrors GetShopNotReceipt and differs only in the service method called.
            byte[] buffer = Service.GetService().WarningGetShopNotPuReNotice(userNo, beginDate, endDate, customer_Id);
            if (buffer == null) return null;
            else
            {
                DataSet dsTemp = ZIP.DecompressDS(buffer);
                return dsTemp.Tables[0];
            }
        }

        
    }
}
