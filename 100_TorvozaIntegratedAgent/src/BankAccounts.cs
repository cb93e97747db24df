/*
 * Forwards SelectAll to Torvoza.Finance.Agent.BankAccounts and returns its table unchanged.
 */
using System.Data;

namespace Torvoza.Integrated.Agent
{
    public class BankAccounts
    {
        public static DataTable SelectAll()
        {
            return Torvoza.Finance.Agent.BankAccounts.SelectAll();
        }
    }
}
