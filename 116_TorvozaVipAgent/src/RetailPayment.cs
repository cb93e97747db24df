/*
 * Static wrapper for the payment-method master records. Reads inflate the compressed reply and
 * return its first table, saves compress the caller's DataSet, and existence checks and deletes
 * pass the payment ID through.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Vip.Agent
{
	/// <summary>
    /// 收款方式基本档
	/// </summary>
	public class RetailPayment
	{
		/// <summary>
		/// SelectAll
        /// </summary>
        public static DataTable SelectAll()
		{
            // Only Tables[0] of the reply is returned and any later tables are dropped. An empty
            // reply set throws.
            return ZipService.Decompress2DataSet(Service.GetService().RetailPaymentSelectAll()).Tables[0];
		}

		/// <summary>
		/// SelectByID
		/// </summary>
		public static DataTable SelectByID(string paymentID)
		{
			return ZipService.Decompress2DataSet(Service.GetService().RetailPaymentSelectByID(paymentID)).Tables[0];
		}

		/// <summary>
		/// ExistsByID
		/// </summary>
		public static bool ExistsByID(string paymentID)
		{
			return Service.GetService().RetailPaymentExistsByID(paymentID);
		}

		/// <summary>
		/// DeleteByID
		/// </summary>
		public static void DeleteByID(string paymentID)
		{
			Service.GetService().RetailPaymentDeleteByID(paymentID);
		}

		/// <summary>
		/// Save
		/// </summary>
		public static void Save(DataSet ds)
		{
			Service.GetService().RetailPaymentSave(ZipService.CompressFromDataSet(ds));
		}
	}
}
