/*
 * Fetches shops for userNo through the service's SelectAllByRight call and returns only the first
 * table of the decompressed reply.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Pos.Agent
{
    public class Shops
    {
        #region SelectAllByRight
        public static DataTable SelectAllByRight(string userNo) 
        {
            byte[] bytesRevert = Service.GetService().ShopsSelectAllByRight(userNo);
            DataSet ds = ZIP.DecompressDS(bytesRevert);
            return ds.Tables[0];
        }
        #endregion
    }

   

}
