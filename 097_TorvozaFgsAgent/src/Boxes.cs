/*
 * Fetches one box's packing detail from the FGS service as compressed bytes, decompresses them
 * with RegentZip into a DataSet and returns only its first table.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.Fgs.Agent.FgsService;

namespace Torvoza.Fgs.Agent
{
    public class Boxes
    {
        /// <summary>
        /// 装箱记录查询获取明细信息
        /// </summary>
        /// <param name="boxNo">箱号</param>
        /// <returns>装箱记录详细信息</returns>
        public static DataTable GetBoxDetail(string boxNo)
        {
            byte[] bytes = Service.GetFgsService().BoxesGetBoxDetail(boxNo);
            System.Data.DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            return ds.Tables[0];
        }
    }
}
