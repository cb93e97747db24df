/*
 * Client wrappers for marketplace discount adjustment documents. Each static method calls the
 * matching MarketPlaceDiscount endpoint on Service.GetService(). DataSet arguments are packed with
 * ZIP.CompressDS and byte replies unpacked with ZIP.DecompressDS. Save, Find, GetExecList and
 * ExecAdjustDiscount send a null byte array when their DataSet is null. GetExecList and
 * ExecAdjustDiscount both take a user number and an execution date as a string.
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

namespace Torvoza.Pos.Agent {
    ///<summary>
    /// 市场折扣率调整业务
    ///</summary>
    public class MarketPlaceDiscount {
        public static DataSet SelectAll() {
            Byte[] bRes = Service.GetService().MarketPlaceDiscountSelectAll();
            // The reply is decompressed as a whole DataSet of all discount records.
            return ZIP.DecompressDS(bRes);
        }

        public static DataSet SelectByID(String marketplaceDiscountID) {
            Byte[] bRes = Service.GetService().MarketPlaceDiscountSelectByID(marketplaceDiscountID);
            // A null reply for the id is passed on as null.
            if (bRes == null)
                return null;
            return ZIP.DecompressDS(bRes);
        }

        public static int DeleteByID(String marketplaceDiscountID, string userNo) {
            return Service.GetService().MarketPlaceDiscountDeleteByID(marketplaceDiscountID, userNo);
        }

        /// <param name="ds">需要保存的数据</param>
        /// <param name="isModify">true:表示修改操作</param>
        /// <param name="marketplaceDiscountID">原单据的ID 没有返回String.Empty</param>
        /// <returns>保存返回的单据的ID 没有返回String.Empty</returns>
        public static string Save(DataSet ds, bool isModify, String marketplaceDiscountID, string userNo) {
            Byte[] bData = null;
            // A null ds is sent as a null byte array rather than being compressed.
            if (ds != null)
                bData = ZIP.CompressDS(ds);
            return Service.GetService().MarketPlaceDiscountSave(bData, isModify, marketplaceDiscountID, userNo);
        }

        public static DataSet Find(DataSet dsFindCondition) {
            Byte[] bData = null;
            // The condition is optional: when it is null, the service is called with a null byte
            // array.
            if (dsFindCondition != null)
                bData = ZIP.CompressDS(dsFindCondition);
            Byte[] bRes = Service.GetService().MarketPlaceDiscountFind(bData);
            return ZIP.DecompressDS(bRes);
        }

        public static int Post(String marketplaceDiscountID, String userNo) {
            return Service.GetService().MarketPlaceDiscountPost(marketplaceDiscountID, userNo);
        }

        /// <summary>
        /// execDate is sent as a string, not a DateTime, so its format is whatever the caller
        /// passes. ExData is optional and is sent as null when absent.
        /// </summary>
        public static DataSet GetExecList(string userNo, string execDate, DataSet ExData) {
            Byte[] bData = null;
            if (ExData != null)
                bData = ZIP.CompressDS(ExData);
            Byte[] bRes = Service.GetService().MarketPlaceDiscountGetExecList(userNo, execDate, bData);

            return ZIP.DecompressDS(bRes);
        }

        /// <summary>
        /// Returns the service's boolean result. A null customer list is sent as a null byte array.
        /// </summary>
        public static bool ExecAdjustDiscount(string userNo, string execDate, DataSet dsCustList) {
            Byte[] bData = null;
            if (dsCustList != null)
                bData = ZIP.CompressDS(dsCustList);
            return Service.GetService().MarketPlaceDiscountExecAdjustDiscount(userNo, execDate, bData);
        }

    }
}
