/*
 * Forwards shop transfer documents to the FGS service through the shared MathodRouting endpoints.
 * Each call is tagged GlobalVars.BusinessType.ShopMove so the service treats it as this document
 * type. The class is stateless, DataSets are compressed with ZIP before sending and decompressed
 * with ZIP on return, and Find returns only the first table of the decoded result.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent { 
    /// <summary>
    /// 专卖店调货单操作中间类
    /// </summary>
    public class ShopMove {
        public ShopMove() {
        }

        public static DataSet SelectByID(string shopMoveID) {
            byte[] byteDataSetDs =Service.GetFgsService().MathodRoutingSelectByID(GlobalVars.BusinessType.ShopMove, shopMoveID);
            return ZIP.DecompressDS(byteDataSetDs);
        }

        public static int DeleteByID(string shopMoveID, string userNo) {
            return Service.GetFgsService().MathodRoutingDeleteByID(GlobalVars.BusinessType.ShopMove,shopMoveID,userNo);
        }

        public static string Save(DataSet ds,bool isModify,string shopMoveID,string userNo) {
			// The whole DataSet is compressed, isModify, shopMoveID and userNo are passed through,
			// and the service's string result is returned.
			byte[] byteDataSetDs = ZIP.CompressDS(ds);
            return Service.GetFgsService().MathodRoutingSave(GlobalVars.BusinessType.ShopMove,byteDataSetDs,isModify,shopMoveID,userNo);
        }

        public static DataTable Find(DataSet dsFindCondition) {
            byte[] byteDataSetDs =ZIP.CompressDS(dsFindCondition);
            byte[] byteDataSetReturn = Service.GetFgsService().MathodRoutingFind(GlobalVars.BusinessType.ShopMove,byteDataSetDs);
            DataSet dsResult = ZIP.DecompressDS(byteDataSetReturn);
            return dsResult.Tables[0];
        }

        public static int Post(string shopMoveID, string userNo) {
            return Service.GetFgsService().MathodRoutingPost(GlobalVars.BusinessType.ShopMove,shopMoveID,userNo);
        }

        public static DataSet GetPrintDataByID(string shopMoveID) {
        	byte[] byteDataSetDs = Service.GetFgsService().MathodRoutingGetPrintDataByID(GlobalVars.BusinessType.ShopMove,shopMoveID); 
			return ZIP.DecompressDS(byteDataSetDs);
        }
        
       
    }
}
