/*
 * Client-side wrappers for sales receipt ("check") operations. Each static method compresses its
 * DataSet arguments into byte arrays, calls the matching method on the object returned by
 * Service.GetService(), and turns any byte-array reply back into a DataSet or DataTable. No state
 * is kept between calls, so the methods can be called in any order. Some methods pack with ZIP and
 * others with ZipService. Several of them return null when the service reply is null instead of
 * decompressing it.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Security.Cryptography;
using System.Resources;
using Torvoza.General.Agent;
using RegentZip;
using Torvoza.Core;
using Torvoza.Json;

namespace Torvoza.Pos.Agent
{
	///<summary>
	/// 小票相关操作
	///</summary>
	public class Check
	{

        /// <summary>
        /// A null dsData is sent as a null byte array rather than being compressed. The string from
        /// CheckSave is passed back to the caller unchanged.
        /// </summary>
        public static string Save(DataSet dsData, bool isModify, string checkId, string user, bool isVipSystem)
        {
            Byte[] bData = null;
            if (dsData != null)
                bData = ZIP.CompressDS(dsData);
            return Service.GetService().CheckSave(bData, isModify, checkId, user, isVipSystem);

        }
        /// <summary>
        /// Packs its arguments exactly as Save does, but routes them to the service's CheckSave2
        /// endpoint. The client-side handling of the two is identical, so the choice between them
        /// is only which server method runs.
        /// </summary>
        public static string Save2(DataSet dsData, bool isModify, string checkId, string user, bool isVipSystem)
        {
            Byte[] bData = null;
            if (dsData != null)
                bData = ZIP.CompressDS(dsData);
            return Service.GetService().CheckSave2(bData, isModify, checkId, user, isVipSystem);

        }

        /// <summary>
        /// 获取购物车
        /// </summary>
        public static DataSet Find(DataSet dsFindCondition)
        {
            Byte[] bData=null;
            // The condition set is optional: when it is null, bData stays null and the service is
            // queried with no condition.
            if (dsFindCondition!=null)
                bData=ZIP.CompressDS(dsFindCondition);
            Byte[] bRes=Service.GetService().CheckFind(bData);
            // A null reply is returned as null, so callers must test for it before reading any
            // tables.
            if (bRes==null)
                return null;
            return ZIP.DecompressDS(bRes);
        }
        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // Unlike Find, this path compresses with ZipService and returns only the first table
            // of the reply. pageIndex and pageSize pass through unchanged.
            Byte[] bCondition = ZipService.CompressFromDataSet(dsFindCondition);
            Byte[] bRes = Service.GetService().CheckFindByPageIndex(bCondition, pageIndex, pageSize);
            return ZipService.Decompress2DataSet(bRes).Tables[0];
        }
        public static int FindCount(DataSet dsFindCondition)
        {
            Byte[] bCondition = ZipService.CompressFromDataSet(dsFindCondition);
            // Takes the same condition format as FindByPageIndex, so the two can be paired to size
            // the pages. For example, 45 rows at pageSize 20 gives three pages.
            return Service.GetService().CheckFindCount(bCondition);
        }

        /// <summary>
        /// 根据小票ID获取购物车表内容
        /// </summary>
        public static DataSet SelectByID(string id)
        {
            Byte[] bRes = Service.GetService().CheckSelectByID(id);
            // A null reply for the id is passed on as null rather than decompressed.
            if (bRes==null)
                return null;
            return ZIP.DecompressDS(bRes);
        }

        /// <summary>
        /// 根据小票ID删除购物车表
        /// </summary>
        public static int DeleteByID(string id, string user)
        {
            return Service.GetService().CheckDeleteByID(id, user);
        }
        public static void Posted(string billId, string postedUser, bool posted)
        {
            Service.GetService().CheckPosted(billId, postedUser, posted);
        }
        public static bool SetPaymentStatus(string checkID, int paymentStatusID)
        {
            return Service.GetService().CheckSetPaymentStatus(checkID, paymentStatusID);
        }
        public static DataSet GetExpressPrintBillByCheckID(string checkID)
        {
            return ZipService.Decompress2DataSet(Service.GetService().CheckGetExpressPrintBillByCheckID(checkID));
        }
        public static void JiZhang(string checkId, string userNo)
        {
            Service.GetService().CheckJiZhang(checkId, userNo);
        }

        /// <summary>
        /// 根据小票ID获取购物车表内容,取出的数据结构同， 同打印尺码吊牌时糊数据
        /// </summary>
        public static DataSet SelectGoodsLabelDataByID(string id) {
            // Handles a null reply the same way SelectByID does, but calls the label-data
            // endpoint, whose result layout the summary ties to size-tag printing.
            Byte[] bRes = Service.GetService().CheckSelectGoodsLabelDataByID(id);
            if (bRes == null)
                return null;
            return ZIP.DecompressDS(bRes);
        }

        /// <summary>
        /// 取当前销售类型列表
        /// </summary>
        public static DataSet GetSaleList(DataSet dsFindCondition)
        {
            Byte[] bData = null;
            // The condition is optional, as in Find: a null set is sent as a null byte array.
            if (dsFindCondition != null)
                bData = ZIP.CompressDS(dsFindCondition);
            Byte[] bRes = Service.GetService().CheckGetSaleList(bData);
            if (bRes == null)
                return null;
            return ZIP.DecompressDS(bRes);
        }

        /// <summary>
        /// 取当前零售单销售类型状态
        /// </summary>
        public static DataSet GetCheckSaleTypeStatus(string checkID,  DataSet dsData)
        {
            // The check id goes as plain text while dsData is compressed with ZipService. The
            // reply is also decompressed with ZipService, not ZIP.
            Byte[] bRes = Service.GetService().CheckGetCheckSaleTypeStatus(checkID, ZipService.CompressFromDataSet(dsData));
            if (bRes == null)
                return null;
            return ZipService.Decompress2DataSet(bRes);
        }
    }
}
