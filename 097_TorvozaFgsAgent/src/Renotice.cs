/*
 * Handles Renotice documents on the client by forwarding each request to the FGS service. Load,
 * delete, save, find, post and print data go through the shared MathodRouting endpoints tagged
 * with GlobalVars.BusinessType.Renotice, and the service selects the document type from that tag.
 * The remaining lookups call Renotice-specific endpoints. DataSets travel compressed with ZIP, and
 * replies are decoded into either a whole DataSet or its first table. The Exists helpers reuse the
 * matching Select calls and only count rows.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// 要货单操作中间类
	/// </summary>
	public class Renotice
	{
        public Renotice()
        {
        }

        public static DataSet SelectByID(string renoticeID)
        {
            // The business-type tag must match this class, because the same routing endpoint
            // serves other document types under other tags.
            byte[] byteDataSetDs =Service.GetFgsService().MathodRoutingSelectByID(GlobalVars.BusinessType.Renotice, renoticeID); 
            return ZIP.DecompressDS(byteDataSetDs);
        }

        public static int DeleteByID(string renoticeID, string userNo)
        {
            return Service.GetFgsService().MathodRoutingDeleteByID(GlobalVars.BusinessType.Renotice,renoticeID, userNo);
        }

        public static string Save(DataSet ds, bool isModify, string renoticeID, string userNo)
        {
            byte[] byteDataSetDs = ZIP.CompressDS(ds);
            // The DataSet is compressed whole and the service's string result is returned
            // unchanged.
            return Service.GetFgsService().MathodRoutingSave(GlobalVars.BusinessType.Renotice,byteDataSetDs, isModify, renoticeID, userNo);
        }

        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] byteDataSetDs =ZIP.CompressDS(dsFindCondition);
            // Search conditions travel compressed, and the first table of the decoded reply holds
            // the matches.
            byte[] byteDataSetReturn = Service.GetFgsService().MathodRoutingFind(GlobalVars.BusinessType.Renotice,byteDataSetDs);
            DataSet dsResult = ZIP.DecompressDS(byteDataSetReturn);
            return dsResult.Tables[0];
        }

        public static int Post(string renoticeID, string userNo)
        {
            // Posting goes through the routing endpoint with the same tag, as a call separate from
            // Save.
            return Service.GetFgsService().MathodRoutingPost(GlobalVars.BusinessType.Renotice,renoticeID,userNo);
        }

        public static DataSet GetPrintDataByID(string renoticeID)
        {
            byte[] byteDataSetDs = Service.GetFgsService().MathodRoutingGetPrintDataByID(GlobalVars.BusinessType.Renotice,renoticeID);
            return ZIP.DecompressDS(byteDataSetDs);
        }

        /// <summary>
        /// 校验是否已被引用
        /// </summary>
        /// <param name="reNoticeID"></param>
        /// <returns></returns>
        public bool ReNoticeIDIsBeQuoted(string reNoticeID)
        {
            // Unlike the rest of the class this is an instance method, so the caller needs a
            // Renotice object even though no instance state is used.
            return Service.GetFgsService().RenoticeReNoticeIDIsBeQuoted(reNoticeID);
        }

        /// <summary>
        /// 新《进货单》选择要货时取出要货
        /// </summary>
        /// <param name="warehouseId"></param>
        /// <param name="customerId"></param>
        /// <param name="userId"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static DataTable GetRenoticeForPureceipt(string warehouseId, string customerId, string userId, string type)
        {
            // The four strings are passed through unchanged and the first decoded table is
            // returned.
            byte[] byteTableDataSetReturn = Service.GetFgsService().GetRenoticeForPureceipt(warehouseId, customerId, userId, type);
            DataSet dsReturn = ZIP.DecompressDS(byteTableDataSetReturn);
            return dsReturn.Tables[0];
        }
        
        /// <summary>
        /// 获取要货单
        /// </summary>
        /// <param name="userNo">用户编号</param>
        /// <param name="warehouse_no"></param>
        /// <param name="customer_id"></param>
        /// <returns></returns>
        public static DataTable SelectForDealereturn(string userNo, string warehouse_no, string customer_id)
        {
            // Passes an empty string, not null, as renoticeID to the four-argument overload.
            return SelectForDealereturn(userNo, warehouse_no, customer_id, "");
        }

        public static DataTable SelectForDealereturn(string userNo, string warehouse_no, string customer_id, string renoticeID)
        {
            // Calls the Ex endpoint, while the five-argument overload below calls Ex2 and adds
            // IsCheckReference.
            byte[] bytesDataSetReturn = Service.GetFgsService().RenoticeSelectForDealereturnEx(userNo, warehouse_no, customer_id, renoticeID);
            DataSet dsReturn = ZIP.DecompressDS(bytesDataSetReturn);
            return dsReturn.Tables[0];
        }

        public static DataTable SelectForDealereturn(string userNo, string warehouse_no, string customer_id, string renoticeID,bool IsCheckReference)
        {
            byte[] bytesDataSetReturn = Service.GetFgsService().RenoticeSelectForDealereturnEx2(userNo, warehouse_no, customer_id, renoticeID, IsCheckReference);
            DataSet dsReturn = ZIP.DecompressDS(bytesDataSetReturn);
            return dsReturn.Tables[0];
        }

        public static bool ExistsForDealereturn(string userNo, string warehouse_no, string customer_id,string renoticeID)
        {
            // Uses the four-argument SelectForDealereturn and returns true when it yields at least
            // one row, so one matching row gives true and zero rows give false.
            DataTable dt = SelectForDealereturn(userNo, warehouse_no, customer_id, renoticeID);
            return dt.Rows.Count >= 1;
        }

        /// <summary>
        /// 取要货单
        /// </summary>
        /// <param name="warehouse_no"></param>
        /// <param name="customer_id"></param>
        /// <param name="userNo"></param>
        /// <param name="type"></param>
        /// <param name="renoticeID"></param>
        /// <returns></returns>
        public static DataTable SelectForPureceipt(string warehouse_no, string customer_id, string userNo, string type, string renoticeID)
        {
            // The parameter order here is warehouse_no, customer_id, userNo, unlike
            // SelectForDealereturn where userNo comes first.
            byte[] bytesDataSetReturn = Service.GetFgsService().RenoticeSelectForPureceipt(warehouse_no, customer_id, userNo, type, renoticeID);
            DataSet dsReturn = ZIP.DecompressDS(bytesDataSetReturn);
            return dsReturn.Tables[0];
        }

        /// <summary>
        /// 是否已有要货单
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="warehouse_no"></param>
        /// <param name="customer_id"></param>
        /// <param name="type"></param>
        /// <param name="renoticeID"></param>
        /// <returns></returns>
        public static bool ExistsForPureceipt(string warehouse_no, string customer_id, string userNo, string type, string renoticeID)
        {
            // Applies the same row-count test as ExistsForDealereturn, built on
            // SelectForPureceipt.
            DataTable dt = SelectForPureceipt(warehouse_no, customer_id, userNo, type, renoticeID);
            return dt.Rows.Count >= 1;
        }

        public static DataSet SelectGoodsForDealereturn(string RenoticeID)
        {
            // Returns null when the service sends nothing, otherwise the whole decoded DataSet.
            byte[] bytesDataSetReturn = Service.GetFgsService().RenoticeSelectGoodsForDealereturn(RenoticeID);
            if (bytesDataSetReturn == null)
                return null;
            return ZIP.DecompressDS(bytesDataSetReturn);

        }
/// <summary>
/// 根据要货单ID读取资料
/// </summary>
/// <param name="RenoticeID"></param>
/// <param name="dsGoods"></param>
/// <returns></returns>
        public static DataSet SelectDetailForDealereturn(string RenoticeID, DataSet dsGoods)
        {
            byte[] bytesDataSetGoods = null;

            // A null dsGoods is sent as a null array rather than an empty DataSet.
            if (dsGoods != null)
                bytesDataSetGoods = ZIP.CompressDS(dsGoods);

            byte[] bytesDataSetReturn = Service.GetFgsService().RenoticeSelectDetailForDealereturn(RenoticeID, bytesDataSetGoods);

            if (bytesDataSetReturn == null)
                return null;
            
            return ZIP.DecompressDS(bytesDataSetReturn);
        }

        public static DataSet GetRenoticeOweGoodsData(string renoticeId)
        {
            byte[] bytesDataSetReturn = Service.GetFgsService().RenoticeGetRenoticeOweGoodsData(renoticeId);
            // Null bytes from the service map to a null result.
            if (bytesDataSetReturn == null)
                return null;
            return ZIP.DecompressDS(bytesDataSetReturn);
        }

        public static DataSet GetRenoticeOweDetailData(string renoticeId, DataSet dsGoods,string customer_id)
        {
            byte[] bytesDataSetGoods = null;

            // Goods are packed only when present, and customer_id is passed alongside them.
            if (dsGoods != null)
                bytesDataSetGoods = ZIP.CompressDS(dsGoods);

            byte[] bytesDataSetReturn = Service.GetFgsService().RenoticeGetRenoticeOweDetailData(renoticeId, bytesDataSetGoods, customer_id);

            if (bytesDataSetReturn == null)
                return null;

            return ZIP.DecompressDS(bytesDataSetReturn);

        }


        /// <summary>
        /// 未处理资料
        /// </summary>
        /// <param name="renoticeID"></param>
        /// <param name="puReturnID"></param>
        /// <param name="dealereturnID"></param>
        /// <param name="dsData"></param>
        /// <returns></returns>
        public static DataSet GetPuReturnAndRenoticeDifference(string renoticeID, string puReturnID, string dealereturnID, DataSet dsData)
        {
            byte[] bytesDataSetGoods = null;

            if (dsData != null)
                bytesDataSetGoods = ZIP.CompressDS(dsData);

            // The three document IDs are forwarded unchanged with the optional packed data, and a
            // null reply gives null.
            byte[] bytesDataSetReturn = Service.GetFgsService().RenoticeGetPuReturnAndRenoticeDifference(renoticeID, puReturnID, dealereturnID, bytesDataSetGoods);

            if (bytesDataSetReturn == null)
                return null;

            return ZIP.DecompressDS(bytesDataSetReturn);
        }


        public static DataSet GetPuReturnAndRenoticeDifference(string renoticeID, string puReturnID, string dealereturnID, DataSet dsData, int CompareType)
        {
            byte[] bytesDataSetGoods = null;

            if (dsData != null)
                bytesDataSetGoods = ZIP.CompressDS(dsData);

            // Adds CompareType and calls the Ex endpoint, passing the int straight through so the
            // service defines its values.
            byte[] bytesDataSetReturn = Service.GetFgsService().RenoticeGetPuReturnAndRenoticeDifferenceEx(renoticeID, puReturnID, dealereturnID, bytesDataSetGoods, CompareType);

            if (bytesDataSetReturn == null)
                return null;

            return ZIP.DecompressDS(bytesDataSetReturn);
        }


        

        public static DataSet GetRenoticeList(string warehouse_no, string renoticeID)
        {
            byte[] bytesDataSetReturn = Service.GetFgsService().RenoticeGetRenoticeList(warehouse_no, renoticeID);

            // Returns null when there is no reply, otherwise the whole decoded DataSet.
            if (bytesDataSetReturn == null)
                return null;
            return ZIP.DecompressDS(bytesDataSetReturn);
        }

        /// <summary>
        /// 取得来往对象出货单资讯
        /// </summary>
        /// <param name="dsCondition"></param>
        /// <returns></returns>
        public static DataSet GetWareOutData(DataSet dsCondition)
        {
            // dsCondition is compressed directly, with no null branch, so the caller is expected
            // to pass a DataSet.
            byte[] bytesCondition = ZIP.CompressDS(dsCondition);
            byte[] bytesDataSetReturn = Service.GetFgsService().RenoticeGetWareOutData( bytesCondition);

            if (bytesDataSetReturn == null)
                return null;
            return ZIP.DecompressDS(bytesDataSetReturn);
        }
             
	}
}
