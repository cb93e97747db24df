/*
 * Fetches PM detail DataSets in one of two ways: by module and bill ID, or by scanned customer,
 * box type, goods number and colour. Only strings are sent, so nothing is compressed.
 */
using System;
using System.Data;

namespace Torvoza.Fgs.Agent
{
    using General = Torvoza.General.Agent.General;

    public class PmDetail
    {
        public static DataSet SelectPmDetailByID(string moduleID, string billID)
        {
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.PmDetail",
                "SelectPmDetailByID", new Object[] { moduleID, billID });
        }

        public static DataSet SelectPmDetailByScan(string customerID, string boxType, string goodsNo, string colorID)
        {
            // The four scan values are sent in the order customer, box type, goods number, colour.
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.PmDetail",
                "SelectPmDetailByScan", new Object[] { customerID, boxType, goodsNo, colorID });
        }
    }
}
