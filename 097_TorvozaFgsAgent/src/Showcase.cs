/*
 * Forwards showcase records to Torvoza.Fgs.BLL.Showcase for deletion, checking, search, saving,
 * import, update import, print data and copying. DataSets are compressed with
 * ZipService.CompressBigData except in Save, which uses RegentZip's ZIP.CompressDS. Save, both
 * imports and GetCopy discard the result, and DeleteShowcase reduces its result to a bool.
 */
using System;
using System.Data;
using Torvoza.Core;
using Torvoza.General.Agent;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    public class Showcase
    {
        public static bool DeleteShowcase(string id, DataSet dsShowcase)
        {
            object[] parameters = { 
                id, 
                ZipService.CompressBigData(dsShowcase) 
            };
            // Convert.ToBoolean turns a null result into false, parses a string such as "True" and
            // throws FormatException for other strings. Unlike a cast, it therefore tolerates a
            // missing result.
            return Convert.ToBoolean(Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Showcase", "DeleteShowcase", parameters));
        }
        public static DataSet CheckData(DataSet dsShowcase)
        {
            object[] parameters = { 
                ZipService.CompressBigData(dsShowcase) 
            };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Showcase", "CheckData", parameters);
        }
        public static DataSet Find(DataSet dsFindCondition)
        {
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Showcase", "Find", new object[] { ZipService.CompressBigData(dsFindCondition) });
        }
        public static void Save(DataSet dsData)
        {
            Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Showcase", "Save", new object[] { ZIP.CompressDS(dsData) });
        }
        public static void ImportData(DataSet dsData, bool IsDeleteAll, bool IsDeletePrimary)
        {
            // IsDeleteAll comes before IsDeletePrimary. Both are bool, so swapping them at a call
            // site still compiles.
            object[] parameters = { 
                ZipService.CompressBigData(dsData), 
                IsDeleteAll, 
                IsDeletePrimary 
            };
            Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Showcase", "ImportData", parameters);
        }
        public static void ImportUpdateData(DataSet dsData)
        {
            Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Showcase", "ImportUpdateData", new object[] { ZipService.CompressBigData(dsData) });
        }
        public static DataSet GetPrintDataByID(string Warehouse_No = "", string Goods_No = "", string Showcase = "")
        {
            // Omitted arguments are sent as empty strings rather than null, so the call always
            // carries three strings.
            object[] parameters = { Warehouse_No, Goods_No, Showcase };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Showcase", "GetPrintDataByID", parameters);
        }
        public static void GetCopy(string SourceCustomer, DataSet TargetCustomer)
        {
            byte[] x = ZipService.CompressBigData(TargetCustomer);
            object[] objArray = new object[] { SourceCustomer, x };

            // Goes through InvokeMemberResultObject, unlike the other methods, and the returned
            // object is ignored. The source is a plain string, while the target is a compressed
            // DataSet.
            Torvoza.General.Agent.General.InvokeMemberResultObject("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Showcase", "GetCopy", objArray);
        }
    }
}
