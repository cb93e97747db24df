/*
 * Passes delivery queries, status changes and picking or delivery print requests to the remote
 * service. SelectByID and Find use Torvoza.Core.ZipService in both directions. The three print
 * methods compress with ZIP.CompressDS and decompress with ZIP.DecompressDS. The two void methods
 * send their arguments and return nothing to the caller.
 */
using System;
using System.Data;
using RegentZip;

namespace Torvoza.Pos.Agent
{
	///	<summary>
	///	KS2_Delivery
	///	</summary>
	public class KS2_Delivery
	{
        public static DataSet SelectByID(string deliveryID)
        {
            byte[] buffer = Service.GetService().KS2_DeliverySelectByID(deliveryID);
            return Torvoza.Core.ZipService.Decompress2DataSet(buffer);
        }
        public static DataSet Find(string customer_ID, DataSet dsFindCondition)
        {
            // customer_ID travels as a separate argument next to the compressed condition set.
            byte[] buffer = Service.GetService().KS2_DeliveryFind(customer_ID, Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition));
            return Torvoza.Core.ZipService.Decompress2DataSet(buffer);
        }

        /// <summary>
        /// Nothing is returned to the caller; operatorStatus, sOperator and remark are forwarded
        /// unchanged.
        /// </summary>
        public static void SetOperatorStatus(string deliveryID, int operatorStatus, string sOperator, string remark)
        {
            Service.GetService().KS2_DeliverySetOperatorStatus(deliveryID, operatorStatus, sOperator, remark);
        }

        public static void RetailOrderRestore(string retailOrderID, string reason, string userNo)
        {
             Service.GetService().KS2_DeliveryRetailOrderRestore(retailOrderID, reason, userNo);
        }

        public static DataSet GetPickingPrintBillByGoods(DataSet dsRetailOrderID,string userNo)
        {
            Byte[] bRetailOrderID = null;

            // With a null dsRetailOrderID the service receives a null byte array rather than a
            // compressed empty set.
            if (dsRetailOrderID != null)
            {
                bRetailOrderID = ZIP.CompressDS(dsRetailOrderID);
            }

            byte[] buffer = Service.GetService().KS2_DeliveryGetPickingPrintBillByGoods(bRetailOrderID, userNo);
            // A null reply yields a null DataSet, so callers must test for null before reading
            // tables.
            if (buffer == null) return null;
            else
                return ZIP.DecompressDS(buffer);
        }
        public static DataSet GetPickingPrintBillByOrder(DataSet dsRetailOrderID, string userNo)
        {
            Byte[] bRetailOrderID = null;

            if (dsRetailOrderID != null)
            {
                bRetailOrderID = ZIP.CompressDS(dsRetailOrderID);
            }

            byte[] buffer = Service.GetService().KS2_DeliveryGetPickingPrintBillByOrder(bRetailOrderID, userNo);
            if (buffer == null) return null;
            else
                return ZIP.DecompressDS(buffer);
        }
        public static DataSet GetDeliveryPrintData(DataSet dsFindCondition)
        {
            // Here bRetailOrderID holds the compressed find condition, or null when
            // dsFindCondition is null.
            Byte[] bRetailOrderID = null;

            if (dsFindCondition != null)
            {
                bRetailOrderID = ZIP.CompressDS(dsFindCondition);
            }

            byte[] buffer = Service.GetService().KS2_DeliveryGetDeliveryPrintData(bRetailOrderID);
            if (buffer == null) {
                return null;
            }
            else
                return ZIP.DecompressDS(buffer);
        }
    }
}
