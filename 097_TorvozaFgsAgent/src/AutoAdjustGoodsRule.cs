/*
 * Loads, saves and deletes auto-adjust goods schemes by scheme ID through
 * Torvoza.Fgs.BLL.AutoAdjustGoodsRule, compressing only the DataSet argument.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.General.Agent;

namespace Torvoza.Fgs.Agent
{
    public class AutoAdjustGoodsRule
    {
        public static DataSet GetSchemeDataByID(string schemeID)
        {
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.AutoAdjustGoodsRule", "GetSchemeDataByID", new object[] { schemeID });
        }
        public static string SaveSchemeData(DataSet ds, bool isModify, string schemeID, string userNo)
        {
            // The compressed set goes first, then isModify, schemeID and userNo, in the order they
            // are sent with the call.
            object[] parameters = { ZipService.CompressBigData(ds), isModify, schemeID, userNo };
            return ConvertService.ConvertToString(Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.AutoAdjustGoodsRule", "SaveSchemeData", parameters));
        }
        public static int DeleteSchemeBySchemeID(string schemeID)
        {
            // The result must be a boxed int; a null or differently typed result makes the
            // unboxing cast throw.
            return (int)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.AutoAdjustGoodsRule", "DeleteSchemeBySchemeID", new object[] { schemeID });
        }
    }
}
