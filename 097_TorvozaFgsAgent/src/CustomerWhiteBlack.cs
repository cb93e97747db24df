/*
 * Passes the customer white/black list lookup and the import, with its numeric type code, straight
 * to Torvoza.Integrated.Agent.CustomerWhiteBlack.
 */
using System.Data;
using Torvoza.General.Agent;

namespace Torvoza.Fgs.Agent
{
    public class CustomerWhiteBlack
    {
        public static DataSet Find()
        {
            return Torvoza.Integrated.Agent.CustomerWhiteBlack.Find();
        }

        public static void Import(DataSet ds, int type)
        {
            Torvoza.Integrated.Agent.CustomerWhiteBlack.Import(ds, type);
        }
    }
}
