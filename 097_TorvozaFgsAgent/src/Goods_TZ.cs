/*
 * Forwards select, delete, save, find, post and print requests for one kind of record to generic
 * MathodRouting service methods, each time with the fixed first argument 102 ahead of the real
 * parameters. DataSets go out through ZIP.CompressDS and come back through ZIP.DecompressDS with
 * no null checks. CheckGoodsOfTZ alone calls a dedicated service method.
 */
using System.Data;
using Torvoza.Fgs.Agent.FgsService;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    public class Goods_TZ
    {
        public static DataSet SelectByID(string id)
        {

            byte[] data = Service.GetFgsService().MathodRoutingSelectByID(102, id);

            return ZIP.DecompressDS(data);

        }

        public static int DeleteByID(string id, string userNo)
        {
            return Service.GetFgsService().MathodRoutingDeleteByID(102, id, userNo);
        }

        public static string Save(DataSet ds, bool isModify, string id, string userNo)
        {
            byte[] bCond = ZIP.CompressDS(ds);

            // isModify, id and userNo are sent uncompressed after the 102 and the data payload.
            return Service.GetFgsService().MathodRoutingSave(102, bCond, isModify, id, userNo);
        }

        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] bCond = ZIP.CompressDS(dsFindCondition);

            byte[] data = Service.GetFgsService().MathodRoutingFind(102, bCond);

            DataSet ds = ZIP.DecompressDS(data);

            // Only the first table of the search result is returned.
            return ds.Tables[0];
        }

        public static int Post(string id, string userNo)
        {
            return Service.GetFgsService().MathodRoutingPost(102, id, userNo);
        }

        public static DataSet GetPrintDataByID(string id)
        {
            byte[] data = Service.GetFgsService().MathodRoutingGetPrintDataByID(102, id);

            return ZIP.DecompressDS(data);

        }


        /// <summary>
        /// 检查货品在其它单据是否存在
        /// </summary>
        public static bool CheckGoodsOfTZ(string goods_No, string id)
        {

            // Sends the goods number and id as plain strings and returns the service's boolean.
            return Service.GetFgsService().Goods_TZCheckGoodsOfTZ(goods_No, id);

        }
    }
}
