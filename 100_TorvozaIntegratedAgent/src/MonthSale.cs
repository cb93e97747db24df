/*
 * Forwards reading all month sales and saving them to Torvoza.Pos.Agent.MonthSale, with no packing
 * or checks here.
 */
using System.Data;

namespace Torvoza.Integrated.Agent
{
    public class MonthSale
    {
        public static DataTable SelectAll()
        {
            return Torvoza.Pos.Agent.MonthSale.SelectAll();
        }

        public static void Save(DataSet ds, string userNo)
        {
            Torvoza.Pos.Agent.MonthSale.Save(ds, userNo);
        }
    }
}
