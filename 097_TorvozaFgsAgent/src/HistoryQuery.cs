/*
 * Runs a paged history search. FindCount returns the total number of matches for a condition set,
 * and FindByPageIndex returns one page of the same search. Both methods send the condition DataSet
 * compressed.
 */
using System;
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    using General = Torvoza.General.Agent.General;

    public class HistoryQuery
    {
        public static int FindCount(DataSet dsFindCondition)
        {
            Object[] param = new Object[] { ZipService.CompressBigData(dsFindCondition) };
            Object o = Torvoza.General.Agent.General.InvokeMember
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.HistoryQuery",
                "FindCount", param);
            // ConvertToInt turns the untyped reply into the count instead of an unboxing cast.
            return ConvertService.ConvertToInt(o);
        }

        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            Object[] param = new Object[] { ZipService.CompressBigData(dsFindCondition), pageIndex, pageSize };
            // Only the first table of the returned DataSet is handed back, so the server result
            // must hold at least one table.
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.HistoryQuery",
                "FindByPageIndex", param).Tables[0];
        }
        
    }
}
