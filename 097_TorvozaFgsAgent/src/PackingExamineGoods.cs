/*
 * Reads box details by a type code and an ID, and marks a box check as completed. Only the
 * completion's DataSet is compressed.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    using General = Torvoza.General.Agent.General;

    /// <summary>
    /// Proxy for the packing checks on Torvoza.Fgs.BLL.PackingExamineGoods.
    /// </summary>
    public class PackingExamineGoods
    {
        public static DataSet GetBoxDetail(int type, string id)
        {
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll", 
                "Torvoza.Fgs.BLL.PackingExamineGoods", 
                "GetBoxDetail", new object[] { type, id });
        }
        public static int Completed(string boxNo, DataSet ds, string userNo, string date)
        {
            // The box data is compressed before the array is built and is sent second, after the
            // box number.
            byte[] ExDataSet = ZipService.CompressBigData(ds);
            // The (int) cast unboxes the reply, so the server must return a boxed int. A null
            // reply or another numeric type throws here.
            return (int)Torvoza.General.Agent.General.InvokeMember
                ("Torvoza.Fgs.BLL.dll", 
                "Torvoza.Fgs.BLL.PackingExamineGoods", 
                "Completed", new object[] { boxNo, ExDataSet, userNo, date });
        }
    }
}
