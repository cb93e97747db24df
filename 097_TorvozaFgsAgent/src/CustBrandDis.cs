/*
 * Sends customer-brand data to the Torvoza.Fgs.BLL type of the same name, naming assembly, type
 * and member on each call. Find compresses with ZipService.CompressBigData and gets a DataSet back
 * through InvokeMemberZip. The three write calls compress with ZIP.CompressDS and use plain
 * InvokeMember.
 */
using System.Data;
using Torvoza.General.Agent;

namespace Torvoza.Fgs.Agent
{
    public class CustBrandDis
    {
        public static DataSet Find(DataSet dsFindCondition)
        {
            byte[] param = Torvoza.Core.ZipService.CompressBigData(dsFindCondition);
            object[] parameters = new object[] { param };

            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.CustBrandDis", "Find", parameters);
        }

        public static void Save(DataSet dsData)
        {
            byte[] param = RegentZip.ZIP.CompressDS(dsData);
            object[] parameters = new object[] { param };

            Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.CustBrandDis", "Save", parameters);
        }

        public static bool DeleteDs(DataSet dsData)
        {
            byte[] param = RegentZip.ZIP.CompressDS(dsData);
            object[] parameters = new object[] { param };

            // The reply is unboxed with a direct (bool) cast, so it must be a boxed bool. A null
            // reply throws NullReferenceException, and any other type throws InvalidCastException.
            return (bool)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.CustBrandDis", "DeleteDs", parameters);
        }

        public static void GenerateCusBrand(DataSet dsData)
        {
            byte[] param = RegentZip.ZIP.CompressDS(dsData);
            object[] parameters = new object[] { param };

            Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.CustBrandDis", "GenerateCusBrand", parameters);
        }
    }
}
