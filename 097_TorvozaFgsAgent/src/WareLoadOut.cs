/*
 * Forwards load-out record operations to the FGS service. Select, delete, save, find, post and the
 * plain print call share the MathodRouting entry points, and each passes the integer 6.
 * Bookkeeping, barcode export, difference reports, goods labels, per-customer print data and the
 * account customer list use dedicated service methods. DataSets go out packed by ZIP.CompressDS
 * and come back unpacked by ZIP.DecompressDS, and nothing is cached between calls.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// WareLoadOut 形成当前客户端要使用的数据以及类
	/// 创建日期：2009-2-16
	/// </summary>
	public class WareLoadOut
	{
        public static DataSet SelectByID(string deliveryID)
        {
            byte[] buffer = Service.GetFgsService().MathodRoutingSelectByID(6, deliveryID);

            return ZIP.DecompressDS(buffer);
        }

        public static int DeleteByID(string deliveryID, string userNo)
        {
            return Service.GetFgsService().MathodRoutingDeleteByID(6, deliveryID, userNo);
        }

        /// <summary>
        /// The DataSet is packed in full with no null test, and the service's string reply is
        /// returned unchanged.
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string deliveryID, string userNo)
        {
            byte[] buffer = ZIP.CompressDS(ds);

            return Service.GetFgsService().MathodRoutingSave(6, buffer, isModify, deliveryID, userNo);
        }

        public static DataTable Find(DataSet dsFindCondition)
        {
            //将查询条件压缩
            byte[] buffer = ZIP.CompressDS(dsFindCondition);
            //调用持久类方法
            byte[] xmlBuf = Service.GetFgsService().MathodRoutingFind(6, buffer);
            //解压查询结果
            DataSet ds = ZIP.DecompressDS(xmlBuf);
            // Any tables after the first in the service reply are dropped here.
            return ds.Tables[0];
        }

        public static int Post(string deliveryID, string userNo)
        {
            return Service.GetFgsService().MathodRoutingPost(6, deliveryID, userNo);
        }

        /// <summary>
        /// Bookkeeping goes to WareLoadOutJiZhang directly instead of the routed calls and returns
        /// nothing, unlike Post, which passes back the service's int.
        /// </summary>
        public static void JiZhang(string deliveryID, string userNo)
        {
            Service.GetFgsService().WareLoadOutJiZhang(deliveryID, userNo);
        }

        public static DataSet GetPrintDataByID(string deliveryID)
        {
            byte[] buffer = Service.GetFgsService().MathodRoutingGetPrintDataByID(6, deliveryID);

            return ZIP.DecompressDS(buffer);
        }

        //导出中间数据
        public static DataSet ExportBarcodeDetail(DataSet dsData, string customer_id)
        {
            // A null DataSet becomes a null buffer for the service, and a null reply is passed
            // back as null.
            byte[] inbuf = null;
            if (dsData != null)
            {
                inbuf = ZIP.CompressDS(dsData);
            }
            byte[] outbuf = Service.GetFgsService().WareLoadOutExportBarcodeDetail(inbuf, customer_id);
            
            if (outbuf == null)
                return null;

            return ZIP.DecompressDS(outbuf);
        }

        /// <summary>
        /// Without a compare type this calls LoadOutGetApplyOutAndLoadOutDifference; the overload
        /// below adds CompareType and calls the Ex service method instead.
        /// </summary>
        public static DataSet GetApplyOutAndLoadOutDifference(string deliveryID, string applyoutID, DataSet dsData)
        {
            byte[] inbuf = null;
            if (dsData != null)
            {
                inbuf = ZIP.CompressDS(dsData);
            }
            byte[] outbuf = Service.GetFgsService().LoadOutGetApplyOutAndLoadOutDifference(deliveryID, applyoutID, inbuf);

            if (outbuf == null)
                return null;

            return ZIP.DecompressDS(outbuf);
        }

        /// <summary>
        /// 比较申请出库与出库的差异
        /// </summary>
        /// <param name="deliveryID">出库编号</param>
        /// <param name="applyoutID">申请出库编号</param>
        /// <param name="dsData">明细表</param>
        /// <param name="CompareType">比较类型</param>
        /// <returns>差异的结果</returns>
        public static DataSet GetApplyOutAndLoadOutDifference(string deliveryID, string applyoutID, DataSet dsData, int CompareType)
        {
            byte[] inbuf = null;
            if (dsData != null)
            {
                inbuf = ZIP.CompressDS(dsData);
            }
            byte[] outbuf = Service.GetFgsService().LoadOutGetApplyOutAndLoadOutDifferenceEx(deliveryID, applyoutID, inbuf, CompareType);

            if (outbuf == null)
                return null;

            return ZIP.DecompressDS(outbuf);
        }

        public static DataSet SelectGoodsLabelDataByID(string id)
        {
            byte[] buffer = Service.GetFgsService().WareLoadOutSelectGoodsLabelDataByID(id);

            if (buffer == null)
                return null;

            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// Unlike the single-argument overload, this one uses WareLoadOutGetPrintDataByIDEx with
        /// the account customer and returns null when the service sends nothing back.
        /// </summary>
        public static DataSet GetPrintDataByID(string deliveryID, string AccountCustomer_id)
        {
            byte[] buffer = Service.GetFgsService().WareLoadOutGetPrintDataByIDEx(deliveryID, AccountCustomer_id);
            if (buffer == null)
                return null;
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// Returns null when the service gives no reply, otherwise the unpacked DataSet exactly as
        /// sent.
        /// </summary>
        public static DataSet GetAccountCustomerList(string deliveryId)
        {
            byte[] buffer = Service.GetFgsService().WareLoadOutGetAccountCustomerList(deliveryId);

            if (buffer == null)
                return null;

            return ZIP.DecompressDS(buffer);
        }
 

    }
}
