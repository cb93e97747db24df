using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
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
    
        /// <summary>
        /// Saves the output fields of a module's scheme: the chosen items, or without them the grid's visible
        /// columns in their order. A new scheme (saveAs, or no scheme yet) takes the module's name; its ID is
        /// returned, else the ID given.
        /// </summary>
        public static string SaveModuleScheme(GridView gridView, string moduleID, string moduleName, string userID, string schemeID, bool saveAs, DataTable outputItemSelectedData)
        {
            DataTable fields = new DataTable("ReportSchemeField");
            fields.Columns.Add("SchemeID", typeof(string));
            fields.Columns.Add("FieldName", typeof(string));
            fields.Columns.Add("OrderIndex", typeof(int));
            if (outputItemSelectedData == null || outputItemSelectedData.Rows.Count == 0)
            {
                foreach (GridColumn column in gridView.Columns)
                    if (column.Visible) fields.Rows.Add(schemeID, column.FieldName, column.VisibleIndex);
            }
            else
            {
                foreach (DataRow item in outputItemSelectedData.Rows)
                    fields.Rows.Add(schemeID, ConvertService.ConvertToString(item["FieldName"]).Trim(), ConvertService.ConvertToInt(item["OrderIndex"]));
            }
            DataSet schemeData = new DataSet();
            schemeData.Tables.Add(fields);
            if (!saveAs && !string.IsNullOrWhiteSpace(schemeID))
            {
                ReportScheme.SaveScheme(schemeID, schemeData);
                return schemeID;
            }
            ReportScheme.SaveAsScheme(moduleName, moduleID, userID, false, schemeData);
            DataTable schemes = ReportScheme.SelectSchemeListByModuleIDAndUserNo(moduleID, userID);
            return schemes == null || schemes.Rows.Count == 0 ? schemeID : ConvertService.ConvertToString(schemes.Rows[schemes.Rows.Count - 1]["SchemeID"]).Trim();
        }
    }
}
