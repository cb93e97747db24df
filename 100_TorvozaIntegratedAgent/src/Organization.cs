/*
 * Reads organizations as the first table of an unpacked reply, and saves a DataSet packed with
 * ZIP, sending null when the set is null.
 */
using System.Data;
using Torvoza.Core;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class Organization
    {
        public static DataTable SelectAll()
        {
            byte[] resultBytes = Service.GetService().OrganizationSelectAll();
            DataSet decompressResult = ZIP.DecompressDS(resultBytes);
            return decompressResult.Tables[0];
        }

        /// <summary>
        /// Returns the first table for one organization ID, so the reply must hold at least one
        /// table.
        /// </summary>
        public static DataTable SelectByID(string organizationID)
        {
            byte[] resultBytes = Service.GetService().OrganizationSelectByID(organizationID);
            DataSet decompressResult = ZIP.DecompressDS(resultBytes);
            return decompressResult.Tables[0];
        }

        public static void Save(DataSet dsData)
        {
            byte[] bData = null;
            if(dsData != null )
                bData = ZIP.CompressDS(dsData);
            Service.GetService().OrganizationSave(bData);
        }
      
    }
}
