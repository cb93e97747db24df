/*
 * Finds and deletes VIPGradeDiscountBase data by sending a compressed DataSet to the service; Find
 * returns the first table of the reply.
 */
using System.Data;

namespace Torvoza.Vip.Agent
{
    public class VIPGradeDiscountBase
    {
        public static DataTable Find(DataSet dsCondition)
        {
            byte[] buff = Service.GetService().VIPGradeDiscountBaseFind(Torvoza.Core.ZipService.CompressFromDataSet(dsCondition));
            return Core.ZipService.Decompress2DataSet(buff).Tables[0];
        }
        public static void Delete(DataSet ds)
        {
            Service.GetService().VIPGradeDiscountBaseDelete(Torvoza.Core.ZipService.CompressFromDataSet(ds));
        }
    }
}
