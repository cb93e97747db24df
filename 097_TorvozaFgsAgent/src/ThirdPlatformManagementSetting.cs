/*
 * Finds, deletes and saves third-party platform settings. Find and Save compress their DataSet,
 * and Delete sends the row's AutoID as a string. Only Find returns data; Delete and Save drop any
 * reply.
 */
using System;
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    using General = Torvoza.General.Agent.General;

    /// <summary>
    /// Proxy for third-party platform settings on Torvoza.Fgs.BLL.ThirdPlatformManagementSetting.
    /// Every call passes UserID to the server.
    /// </summary>
    public class ThirdPlatformManagementSetting
    {
      
       public static DataSet Find(DataSet dsFilter,string UserID)
        {
            // The filter set is compressed and goes first, and UserID follows uncompressed.
            Object[] param = new Object[] {ZipService.CompressBigData(dsFilter), UserID};
            return Torvoza.General.Agent.General.InvokeMemberZip
                            ("Torvoza.Fgs.BLL.dll",
                            "Torvoza.Fgs.BLL.ThirdPlatformManagementSetting",
                            "Find", param);
    
        }
        
       public static void Delete(string AutoID, string UserID)
       {
           Object[] param = new Object[] { AutoID, UserID };
            // Any reply from the delete is not read.
            Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll",
                                "Torvoza.Fgs.BLL.ThirdPlatformManagementSetting",
                                "Delete", param);
        }

        public static void Save(DataSet ds, string UserID)
        {
            // This is the same ZipService as in the other calls, written with its full namespace.
            Object[] param = new Object[] { Torvoza.Core.ZipService.CompressBigData(ds), UserID };
            Torvoza.General.Agent.General.InvokeMember
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ThirdPlatformManagementSetting",
                "Save",
                param);
        }

    }
}
