/*
 * Wraps the remote import operations: each method packs its DataSet argument into a compressed
 * byte array, calls the matching operation on the shared client from Service.GetService, and
 * unpacks the reply into a DataSet. GetImportFields, CheckImportData and ImportBillData use ZIP in
 * both directions. ImportBatch uses ZipService's big-data routines instead, so each call's packing
 * has to match what its server operation expects.
 */
using System.Data;
using Torvoza.General.Agent;
using RegentZip;
using Torvoza.Core;

namespace Torvoza.Integrated.Agent
{
    public class ImportData
    {
        #region public static DataSet GetImportFields(string ModuleID)
        public static DataSet GetImportFields(string ModuleID)
        {
            // Only the module ID is sent, as a plain string; the compressed part is the reply.
            byte[] buffer = Service.GetService().ImportDataGetImportFields(ModuleID);
            return ZIP.DecompressDS(buffer);
        }
        #endregion

        #region public static DataSet ImportBatch(string userId, string moduleId, DataSet dsDataSource)
        public static DataSet ImportBatch(string userId, string moduleId, DataSet dsDataSource)
        {
            // ImportBatch is the only method here packed with ZipService.CompressBigData rather
            // than ZIP.CompressDS, and its reply is unpacked with the matching
            // ZipService.DecompressBigData.
            byte[] source = ZipService.CompressBigData(dsDataSource);
            byte[] buffer = Service.GetService().ImportDataImportBatch(userId, moduleId, source);
            return ZipService.DecompressBigData(buffer);
        }
        #endregion

        #region public static DataSet CheckImportData(string ModuleID, DataSet dsImport, string userNo)
        public static DataSet CheckImportData(string ModuleID, DataSet dsImport, string userNo)
        {
            byte[] buffer1 = ZIP.CompressDS(dsImport);
            byte[] buffer2 = Service.GetService().ImportDataCheckImportData(ModuleID, buffer1, userNo);
            return ZIP.DecompressDS(buffer2);
        }
        #endregion

        #region public static DataSet ImportBillData(string ModuleID, DataSet dsImport, string userNo)
        public static DataSet ImportBillData(string ModuleID, DataSet dsImport, string userNo)
        {
            // Stays null unless both the packing and the server call yield bytes, so callers of
            // ImportBillData must handle a null DataSet.
            DataSet ds = null;
            byte[] buffer1 = ZIP.CompressDS(dsImport);
            if (buffer1 != null)
            {
                byte[] buffer2 = Service.GetService().ImportBillData(ModuleID, buffer1, userNo);
                if (buffer2 != null)
                    ds = ZIP.DecompressDS(buffer2);
            }
            return ds;
        }
        #endregion
    }
}
