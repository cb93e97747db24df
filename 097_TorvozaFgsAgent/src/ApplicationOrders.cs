/*
 * Sends order data to the Torvoza.Fgs.BLL.ApplicationOrders type. Each method compresses a DataSet
 * into a byte array and calls a member by assembly, type and member name, and a DataSet comes
 * back. The methods are static and keep no state.
 */
using System.Data;
using Torvoza.General.Agent;

namespace Torvoza.Fgs.Agent
{
    public class ApplicationOrders
    {
        public static DataSet SaveByApply(DataSet ds)
        {
            byte[] param = Torvoza.Core.ZipService.CompressBigData(ds);
            object[] parameters = new object[] { param };

            // The member invoked here is SaveByOrders, so the public name and the invoked name
            // differ.
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.ApplicationOrders", "SaveByOrders", parameters);
        }

        public static DataSet SelectData(string warehouse_No, DataSet ds)
        {
            byte[] param = Torvoza.Core.ZipService.CompressBigData(ds);
            object[] parameters = new object[] { warehouse_No, param };

            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.ApplicationOrders", "SelectData", parameters);
        }
    }
}
