/*
 * Forwards load-in record operations to the FGS service and turns its packed replies back into
 * DataSets. Select, delete, save, find, post and the plain print call share the MathodRouting
 * entry points, and each passes the same integer 7. Bookkeeping, barcode export, difference
 * reports, goods labels and per-customer print data use dedicated WareLoadIn or LoadIn service
 * methods. DataSets cross in both directions packed by ZIP.CompressDS and ZIP.DecompressDS, and
 * the class keeps no state between calls.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// WareLoadIn 形成当前客户端要使用的数据以及类
	/// 创建日期：2009-2-15
	/// </summary>
	public class WareLoadIn
	{
        public static DataSet SelectByID(string PuReceiptID)
        {
            byte[] buffer = Service.GetFgsService().MathodRoutingSelectByID(7, PuReceiptID);

            return ZIP.DecompressDS(buffer);
        }

        public static int DeleteByID(string PuReceiptID, string userNo)
        {
            return Service.GetFgsService().MathodRoutingDeleteByID(7, PuReceiptID, userNo);
        }

        /// <summary>
        /// Packs the whole DataSet and forwards isModify, PuReceiptID and userNo unchanged; the
        /// string the service returns is passed back as is.
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string PuReceiptID, string userNo)
        {
            byte[] buffer = ZIP.CompressDS(ds);

            return Service.GetFgsService().MathodRoutingSave(7, buffer, isModify, PuReceiptID, userNo);
        }

        /// <summary>
        /// Only the first table of the unpacked result is returned; any further tables the service
        /// sends are dropped.
        /// </summary>
        public static DataTable Find(DataSet dsFindCondition)
        {
            //将查询条件压缩
            byte[] buffer = ZIP.CompressDS(dsFindCondition);
            //调用持久类方法
            byte[] xmlBuf = Service.GetFgsService().MathodRoutingFind(7, buffer);
            //解压查询结果
            DataSet ds = ZIP.DecompressDS(xmlBuf);
            return ds.Tables[0];
        }

        public static int Post(string PuReceiptID, string userNo)
        {
            return Service.GetFgsService().MathodRoutingPost(7, PuReceiptID, userNo);
        }

        public static DataSet GetPrintDataByID(string PuReceiptID)
        {
            byte[] buffer = Service.GetFgsService().MathodRoutingGetPrintDataByID(7, PuReceiptID);

            return ZIP.DecompressDS(buffer);
        }

        //导出中间数据
        public static DataSet ExportBarcodeDetail(DataSet dsData, string customer_id)
        {
            // Null input stays a null buffer, and a null reply is returned as null instead of
            // being unpacked; the two difference methods below follow the same pattern.
            byte[] inbuf = null;
            if (dsData != null)
            {
                inbuf = ZIP.CompressDS(dsData);
            }
            byte[] outbuf = Service.GetFgsService().WareLoadInExportBarcodeDetail(inbuf, customer_id);

            if (outbuf == null)
                return null;

            return ZIP.DecompressDS(outbuf);
        }

        /// <summary>
        /// This overload calls LoadInGetLoadInAndLoadOutDifference with no compare type, while the
        /// overload below sends CompareType to the Ex variant of that service call.
        /// </summary>
        public static DataSet GetLoadInAndLoadOutDifference(string pureceiptID, string deliveryID, DataSet dsData)
        {
            byte[] inbuf = null;
            if (dsData != null)
            {
                inbuf = ZIP.CompressDS(dsData);
            }
            byte[] outbuf = Service.GetFgsService().LoadInGetLoadInAndLoadOutDifference(pureceiptID, deliveryID, inbuf);

            if (outbuf == null)
                return null;

            return ZIP.DecompressDS(outbuf);
        }

        /// <summary>
        /// 比较入库和出库的差异
        /// </summary>
        /// <param name="pureceiptID">入库通知编号</param>
        /// <param name="deliveryID">出库通知编号</param>
        /// <param name="dsData">当前录入的明细</param>
        /// <param name="CompareType">比较的类型</param>
        /// <returns>差异结果</returns>
        public static DataSet GetLoadInAndLoadOutDifference(string pureceiptID, string deliveryID, DataSet dsData,int CompareType)
        {
            byte[] inbuf = null;
            if (dsData != null)
            {
                inbuf = ZIP.CompressDS(dsData);
            }
            byte[] outbuf = Service.GetFgsService().LoadInGetLoadInAndLoadOutDifferenceEx(pureceiptID, deliveryID, inbuf, CompareType);

            if (outbuf == null)
                return null;

            return ZIP.DecompressDS(outbuf);
        }

        /// <summary>
        /// Unlike Post, which goes through the routed call with 7 and returns an int, JiZhang calls
        /// a dedicated service method and returns nothing.
        /// </summary>
        public static void JiZhang(string pureceiptId, string userNo)
        {
            Service.GetFgsService().WareLoadInJiZhang(pureceiptId, userNo);
        }


        public static DataSet SelectGoodsLabelDataByID(string id)
        {
            byte[] buffer = Service.GetFgsService().WareLoadInSelectGoodsLabelDataByID(id);

            if (buffer == null)
                return null;

            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// This overload skips the routed call and asks WareLoadInGetPrintDataByIDEx for data tied
        /// to the account customer, unpacking the reply without a null test.
        /// </summary>
        public static DataSet GetPrintDataByID(string puReceiptID, string AccountCustomer_id)
        {
            byte[] buffer = Service.GetFgsService().WareLoadInGetPrintDataByIDEx( puReceiptID, AccountCustomer_id);

            return ZIP.DecompressDS(buffer);
        }
	}
}
