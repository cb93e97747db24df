/*
 * Forwards purchase receipt records to the FGS service. Select, delete, save, find, post and plain
 * print share the MathodRouting calls, and each passes the integer 4. Bookkeeping, the five change
 * comparisons involving arrival, purchase, agent delivery and delivery documents, barcode search
 * and export, and goods labels call WarePuReceipt service methods directly. Every optional-input
 * method packs its DataSet with ZIP.CompressDS only when it is not null, and returns null when the
 * service reply is null; otherwise it returns the reply unpacked with ZIP.DecompressDS.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// WarePuReceipt 形成当前客户端要使用的数据以及类
	/// 创建日期：2009-2-12
	/// </summary>
	public class WarePuReceipt
	{
        public static DataSet SelectByID(string PuReceiptID)
        {
            byte[] buffer = Service.GetFgsService().MathodRoutingSelectByID(4, PuReceiptID);

            return ZIP.DecompressDS(buffer);
        }

        public static int DeleteByID(string PuReceiptID, string userNo)
        {
            return Service.GetFgsService().MathodRoutingDeleteByID(4, PuReceiptID, userNo);
        }

        /// <summary>
        /// The DataSet is packed with no null test; isModify, PuReceiptID and userNo go to the
        /// routed save unchanged, and the service's string comes straight back.
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string PuReceiptID, string userNo)
        {
            byte[] buffer = ZIP.CompressDS(ds);

            return Service.GetFgsService().MathodRoutingSave(4, buffer, isModify, PuReceiptID, userNo);
        }

        public static DataTable Find(DataSet dsFindCondition)
        {
            //将查询条件压缩
            byte[] buffer = ZIP.CompressDS(dsFindCondition);
            //调用持久类方法
            byte[] xmlBuf = Service.GetFgsService().MathodRoutingFind(4, buffer);
            //解压查询结果
            DataSet ds = ZIP.DecompressDS(xmlBuf);
            // Only the first table of the unpacked search reply reaches the caller.
            return ds.Tables[0];
        }

        public static int Post(string PuReceiptID, string userNo)
        {
            return Service.GetFgsService().MathodRoutingPost(4, PuReceiptID, userNo);
        }

        /// <summary>
        /// Unlike Post, this uses the dedicated WarePuReceiptJiZhang call and returns nothing.
        /// </summary>
        public static void JiZhang(string PuReceiptID, string userNo)
        {
            Service.GetFgsService().WarePuReceiptJiZhang(PuReceiptID, userNo);
        }

        public static DataSet GetPrintDataByID(string PuReceiptID)
        {
            byte[] buffer = Service.GetFgsService().MathodRoutingGetPrintDataByID(4, PuReceiptID);

            return ZIP.DecompressDS(buffer);
        }


        /// <summary>
        /// The argument order here, data first and then the two ids, matches the service call and
        /// differs from the id-first order of the routed methods.
        /// </summary>
        public static DataSet GetArrivalAndPureceiptChange(DataSet dsPureceiptData, string arrivalID, string puereiptID)
        {
            byte[] inbuf = null;
            if (dsPureceiptData != null)
            {
                inbuf = ZIP.CompressDS(dsPureceiptData);
            }
            byte[] outbuf = Service.GetFgsService().WarePuReceiptGetArrivalAndPureceiptChange(inbuf, arrivalID, puereiptID);

            if (outbuf == null)
                return null;

            return ZIP.DecompressDS(outbuf);
        }

        public static DataSet GetPurchaseAndPureceiptChange(DataSet dsPureceiptData, string purchase_Id, string puereiptID)
        {
            byte[] inbuf = null;
            if (dsPureceiptData != null)
            {
                inbuf = ZIP.CompressDS(dsPureceiptData);
            }
            byte[] outbuf = Service.GetFgsService().WarePuReceiptGetPurchaseAndPureceiptChange(inbuf, purchase_Id, puereiptID);

            if (outbuf == null)
                return null;

            return ZIP.DecompressDS(outbuf);
        }

        /// <summary>
        /// The agent delivery and plain delivery comparisons take the same arguments but call
        /// separate service methods, so swapping them changes which comparison runs.
        /// </summary>
        public static DataSet GetAgentDeliveryAndPureceiptChange(DataSet dsPureceiptData, string delivery_Id, string puereiptID)
        {
            byte[] inbuf = null;
            if (dsPureceiptData != null)
            {
                inbuf = ZIP.CompressDS(dsPureceiptData);
            }
            byte[] outbuf = Service.GetFgsService().WarePuReceiptGetAgentDeliveryAndPureceiptChange(inbuf, delivery_Id, puereiptID);

            if (outbuf == null)
                return null;

            return ZIP.DecompressDS(outbuf);
        }

        /// <summary>
        /// This comparison pairs an arrival with a purchase rather than with the receipt; the
        /// DataSet passed is named as arrival data and goes to
        /// WarePuReceiptGetArrivalAndPurchaseChange.
        /// </summary>
        public static DataSet WarePuReceiptGetArrivalAndPurchaseChange(DataSet dsArrivalData, string arrivalID, string purchaseID)
        {
            byte[] inbuf = null;
            if (dsArrivalData != null)
            {
                inbuf = ZIP.CompressDS(dsArrivalData);
            }
            byte[] outbuf = Service.GetFgsService().WarePuReceiptGetArrivalAndPurchaseChange(inbuf, arrivalID, purchaseID);

            if (outbuf == null)
                return null;

            return ZIP.DecompressDS(outbuf);
        }

        public static DataSet GetDeliveryAndPureceiptChange(DataSet dsPureceiptData, string delivery_Id, string puereiptID)
        {
            byte[] inbuf = null;
            if (dsPureceiptData != null)
            {
                inbuf = ZIP.CompressDS(dsPureceiptData);
            }
            byte[] outbuf = Service.GetFgsService().WarePuReceiptGetDeliveryAndPureceiptChange(inbuf, delivery_Id, puereiptID);

            if (outbuf == null)
                return null;

            return ZIP.DecompressDS(outbuf);
        }
  


        /// <summary>
        /// SearchBarcodeExport takes only a condition set; a null one is sent as a null buffer, and
        /// a null reply returns null.
        /// </summary>
        public static DataSet SearchBarcodeExport(DataSet dsFindCondition)
        {
            byte[] inbuf = null;
            if (dsFindCondition != null)
            {
                inbuf = ZIP.CompressDS(dsFindCondition);
            }
            byte[] outbuf = Service.GetFgsService().WarePuReceiptSearchBarcodeExport(inbuf);

            if (outbuf == null)
                return null;

            return ZIP.DecompressDS(outbuf);
        }

        //导出中间数据
        public static DataSet ExportBarcodeDetail(DataSet dsData,string customer_id)
        {
            // Null data is sent as a null buffer, and customer_id goes through unchanged.
            byte[] inbuf = null;
            if (dsData != null)
            {
                inbuf = ZIP.CompressDS(dsData);
            }
            byte[] outbuf = Service.GetFgsService().WarePuReceiptExportBarcodeDetail(inbuf, customer_id);

            if (outbuf == null)
                return null;

            return ZIP.DecompressDS(outbuf);
        }

        public static DataSet SelectGoodsLabelDataByID(string id)
        {
            // A null reply returns null rather than an empty DataSet.
            byte[] buffer = Service.GetFgsService().WarePuReceiptSelectGoodsLabelDataByID(id);

            if (buffer == null)
                return null;

            return ZIP.DecompressDS(buffer);
        }

	}
}
