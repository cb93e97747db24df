/*
 * Starts joint-operation work in the Torvoza.Fgs.BLL type by member name. ExecTask sends only a
 * check ID. GetCheckList compresses a condition DataSet and gets a DataSet back. Exec compresses a
 * condition DataSet and returns nothing.
 */
using System.Data;
using Torvoza.General.Agent;

namespace Torvoza.Fgs.Agent
{
    public class JointOperation
    {
        public static void ExecTask(string CheckID)
        {
            object[] parameters = new object[] { CheckID };
            object result = Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.JointOperation", "ExecTask", parameters);
        }

        public static DataSet GetCheckList(DataSet dsCondition)
        {
            object[] parameters = new object[] {
                Torvoza.Core.ZipService.CompressBigData(dsCondition) };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.JointOperation", "GetCheckList", parameters);
        }

        public static void Exec(DataSet dsCondition)
        {
            object[] parameters = new object[] {
                Torvoza.Core.ZipService.CompressBigData(dsCondition) };
            // Whatever InvokeMember returns is discarded here.
            Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.JointOperation", "Exec", parameters);
        }
    }
}
