using System.Data;
using System.Linq;
using Torvoza.Core;
using Torvoza.Report.Agent;

namespace Torvoza.Eip
{
    /// <summary>
    /// 方案管理: a module's output schemes of a user.
    /// </summary>
    public static class SchemeManager
    {
        /// <summary>
        /// The user's default scheme of the module; without one, the first of the user's schemes,
        /// unless only the default is asked for. "" when there is none.
        /// </summary>
        public static string GetModuleDefaultSchemeID(string moduleID, string userID, bool getDefaultOnly)
        {
            DataTable schemes = ReportScheme.SelectSchemeListByModuleIDAndUserNo(moduleID, userID);
            if (schemes == null || schemes.Rows.Count == 0 || !schemes.Columns.Contains("SchemeID")) return "";
            DataRow scheme = schemes.Columns.Contains("IsDefault")
                ? schemes.Rows.Cast<DataRow>().FirstOrDefault(r => ConvertService.ConvertToBool(r["IsDefault"]))
                : null;
            if (scheme == null && !getDefaultOnly) scheme = schemes.Rows[0];
            return scheme == null ? "" : ConvertService.ConvertToString(scheme["SchemeID"]).Trim();
        }
    }
}
