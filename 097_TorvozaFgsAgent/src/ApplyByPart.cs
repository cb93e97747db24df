/*
 * Sends part-based apply data through the typed service object from Service.GetFgsService rather
 * than by member name. Each method compresses the input DataSet with ZIP.CompressDS, calls the
 * matching service method and decompresses the returned bytes back into a DataSet.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    public class ApplyByPart
    {
        public static DataSet SaveByApply(DataSet ds)
        {
            byte[] result = Service.GetFgsService().ApplyByPartSaveByApply(ZIP.CompressDS(ds));
            return ZIP.DecompressDS(result);
        }
        public static DataSet Find(DataSet dsFindCondition)
        {
            byte[] result = Service.GetFgsService().ApplyByPartFind(ZIP.CompressDS(dsFindCondition));
            return ZIP.DecompressDS(result);
        }
        public static DataSet SelectData(string warehouse_No, DataSet ds)
        {
            byte[] result = Service.GetFgsService().ApplyByPartSelectData(warehouse_No, ZIP.CompressDS(ds));
            return ZIP.DecompressDS(result);
        }
    }
}
