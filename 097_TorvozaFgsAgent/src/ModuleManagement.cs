/*
 * Sends standard-module and recently-used-module changes for a user to the server as plain string
 * arguments, with nothing compressed. Only adding a standard module returns a result, which is
 * read as a bool.
 */
using System;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    using General = Torvoza.General.Agent.General;

    /// <summary>
    /// Proxy for adding and removing standard modules on Torvoza.Fgs.BLL.ModuleManagement.
    /// </summary>
    public class ModuleManagement
    {
        public static bool AddStandardModule(string ModuleID,string AutoID, string User_no)
        {
            // The argument order is module, AutoID, user, and DeleteStandardModule below repeats
            // it exactly.
            Object[] param = new Object[] { ModuleID, AutoID, User_no };
            Object o = Torvoza.General.Agent.General.InvokeMember
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ModuleManagement",
                "AddStandardModule", param);
            // ConvertToBool turns the untyped server reply into the returned flag.
            return ConvertService.ConvertToBool(o);
        }


        public static void DeleteStandardModule(string ModuleID, string AutoID, string User_no)
        {
            Object[] param = new Object[] { ModuleID, AutoID, User_no };
            // Any reply from the delete is not read.
            Torvoza.General.Agent.General.InvokeMember
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ModuleManagement",
                "DeleteStandardModule", param);
        }


        public static void AddRecentlyModule(string ModuleID, string FileName, string FullTypeName, string User_no)
        {
            // The file name and full type name travel between the module ID and User_no, in that
            // order.
            Object[] param = new Object[] { ModuleID, FileName, FullTypeName, User_no };
            Torvoza.General.Agent.General.InvokeMember
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ModuleManagement",
                "AddRecentlyModule", param);
        }
    }
}
