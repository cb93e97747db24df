/*
 * Reads and writes picking settings as compressed DataSets through the Service object, and passes
 * nulls through in both directions.
 */
using System.Data;
using Torvoza.Json;
using RegentZip;
using Torvoza.General.Agent;

namespace Torvoza.Sorting.Agent
{
    /// <summary>
    /// 配货挑选
    /// </summary>
    public class SortingPicking
    {
        /// <summary>
        /// 按条件获取挑选
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>挑选数据</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // A null condition is sent as null bytes rather than compressed.
            byte[] data = null ;
            if (dsFindCondition != null)
                data = RegentZip.ZIP.CompressDS(dsFindCondition);

            byte[] retData = Service.GetService().SortingPickingFind(data);
            // A null reply returns null before any decompression.
            if (retData == null)
                return null;

            return RegentZip.ZIP.DecompressDS(retData);
        }

        /// <summary>
        /// 保存挑选配置
        /// </summary>
        public static void Save(DataSet dsData)
        {
            byte[] data = null;
            if (dsData != null)
                data = RegentZip.ZIP.CompressDS(dsData);
            Service.GetService().SortingPickingSave(data);
        }
    }
}
