/*
 * Forwards record-duplication calls to the service. DataSets are packed and unpacked with ZIP, and
 * neither inputs nor replies are checked for null. Entries are keyed by module ID or by a Guid
 * item ID.
 */
using System;
using System.Data;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class CopyRecord
    {
        public static DataSet SelectAllByDuplication(string ModuleID)
        {
            byte[] resultByte = Service.GetService().CopyRecordSelectAllByDuplication(ModuleID);
            return ZIP.DecompressDS(resultByte);
        }

        public static DataTable GetDuplicationDetail(Guid MDItemID)
        {
            byte[] resultByte = Service.GetService().CopyRecordGetDuplicationDetail(MDItemID);
            DataSet decompressResult = ZIP.DecompressDS(resultByte);
            // Returns only the first table of the unpacked reply.
            return decompressResult.Tables[0];
        }

        public static int SaveDuplication(DataSet dsSave)
        {
            byte[] dsToByte = ZIP.CompressDS(dsSave);
            return Service.GetService().CopyRecordSaveDuplication(dsToByte);
        }

        public static int DeleteDuplication(Guid MDItemID)
        {
            return Service.GetService().CopyRecordDeleteDuplication(MDItemID);
        }

        /// <summary>
        /// Sends the module, source and target IDs with the packed data and returns the service's
        /// bool.
        /// </summary>
        public static bool CopyInformation(string ModuleID, string sourceID, string targetID, DataSet dsData)
        {
            byte[] dsToByte = ZIP.CompressDS(dsData);
            return Service.GetService().CopyRecordCopyInformation(ModuleID, sourceID, targetID, dsToByte);
        }
    }
}
