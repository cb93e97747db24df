/*
 * Forwards counter shipment-request documents to the FGS service. Load, delete, save, find, post
 * and print data go through the shared MathodRouting endpoints tagged
 * GlobalVars.BusinessType.ShopApplyOut. TrSave and the lookups used when building ShopTout
 * documents call dedicated endpoints. DataSets are compressed with ZIP on the way out and decoded
 * with it on the way back, and the class holds no state.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent { 
    /// <summary>
    /// 专柜申请出货单操作中间类
    /// </summary>
    public class ShopApplyOut {
        public ShopApplyOut() {
        }

        public static DataSet SelectByID(string ShopApplyOutID) {
            byte[] byteDataSetDs = Service.GetFgsService().MathodRoutingSelectByID(GlobalVars.BusinessType.ShopApplyOut, ShopApplyOutID);
            return ZIP.DecompressDS(byteDataSetDs);
        }

        public static int DeleteByID(string ShopApplyOutID, string userNo) {
            return Service.GetFgsService().MathodRoutingDeleteByID(GlobalVars.BusinessType.ShopApplyOut, ShopApplyOutID, userNo);
        }

        public static string Save(DataSet ds,bool isModify,string ShopApplyOutID,string userNo) {
			byte[] byteDataSetDs = ZIP.CompressDS(ds);
            // The ShopApplyOut tag selects this document type on the shared save endpoint.
            return Service.GetFgsService().MathodRoutingSave(GlobalVars.BusinessType.ShopApplyOut, byteDataSetDs, isModify, ShopApplyOutID, userNo);
        }


        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public static string TrSave(DataSet ds)
        {
            // Unlike Save, TrSave sends only the DataSet, with no isModify flag, ID or user
            // number. A null ds goes out as a null array.
            byte[] byteDataSetDs = null;
            if (ds != null)
                byteDataSetDs = ZIP.CompressDS(ds);
            return Service.GetFgsService().TrSaveShopApplyOut(byteDataSetDs);
        }

        public static DataTable Find(DataSet dsFindCondition) {
            byte[] byteDataSetDs =ZIP.CompressDS(dsFindCondition);
            byte[] byteDataSetReturn = Service.GetFgsService().MathodRoutingFind(GlobalVars.BusinessType.ShopApplyOut, byteDataSetDs);
            DataSet dsResult = ZIP.DecompressDS(byteDataSetReturn);
            // Tables[0] is read directly, so the reply must decode to a DataSet with at least one
            // table.
            return dsResult.Tables[0];
        }

        public static int Post(string ShopApplyOutID, string userNo) {
            return Service.GetFgsService().MathodRoutingPost(GlobalVars.BusinessType.ShopApplyOut, ShopApplyOutID, userNo);
        }

        public static DataSet GetPrintDataByID(string ShopApplyOutID) {
        	byte[] byteDataSetDs = Service.GetFgsService().MathodRoutingGetPrintDataByID(GlobalVars.BusinessType.ShopApplyOut, ShopApplyOutID); 
			return ZIP.DecompressDS(byteDataSetDs);
        }

        public static DataTable SelectForShopTout(string userNo, string tinShop, string toutShop) {
            // Passes an empty string as shopApplyOutID to the four-argument overload.
            return SelectForShopTout(userNo, tinShop, toutShop, "");
        }

        public static DataTable SelectForShopTout(string userNo, string tinShop, string toutShop, string shopApplyOutID) {
            // Calls the Ex endpoint, while the overload with IsCheckReference calls Ex2 instead.
            byte[] bytesDataSetReturn = Service.GetFgsService().ShopApplyOutSelectForShopToutEx(userNo, tinShop, toutShop, shopApplyOutID);
            DataSet dsReturn = ZIP.DecompressDS(bytesDataSetReturn);
            return dsReturn.Tables[0];
        }

        public static DataTable SelectForShopTout(string userNo, string tinShop, string toutShop, string shopApplyOutID, bool IsCheckReference)
        {
            byte[] bytesDataSetReturn = Service.GetFgsService().ShopApplyOutSelectForShopToutEx2(userNo, tinShop, toutShop, shopApplyOutID, IsCheckReference);
            DataSet dsReturn = ZIP.DecompressDS(bytesDataSetReturn);
            return dsReturn.Tables[0];
        }

        public static bool ExistsForShopTout(string userNo, string tinShop, string toutShop, string shopApplyOutID) {
            // Returns true when the four-argument SelectForShopTout, which uses the Ex endpoint
            // rather than Ex2, yields at least one row.
            DataTable dt = SelectForShopTout(userNo, tinShop, toutShop, shopApplyOutID);
            return dt.Rows.Count >= 1;
        }

        public static DataSet SelectGoodsForShopTout(string ShopApplyOutID) {
            byte[] bytesDataSetReturn = Service.GetFgsService().ShopApplyOutSelectGoodsForShopTout(ShopApplyOutID);
            // A null reply gives null, otherwise the whole decoded DataSet is returned.
            if (bytesDataSetReturn == null)
                return null;
            return ZIP.DecompressDS(bytesDataSetReturn);

        }

        public static DataSet SelectDetailForShopTout(string ShopApplyOutID, DataSet dsGoods) {
            byte[] bytesDataSetGoods = null;

            // A null dsGoods is forwarded as a null array, and a null reply gives a null result.
            if (dsGoods != null)
                bytesDataSetGoods = ZIP.CompressDS(dsGoods);

            byte[] bytesDataSetReturn = Service.GetFgsService().ShopApplyOutSelectDetailForShopTout(ShopApplyOutID, bytesDataSetGoods);

            if (bytesDataSetReturn == null)
                return null;

            return ZIP.DecompressDS(bytesDataSetReturn);
        }


    }
}
