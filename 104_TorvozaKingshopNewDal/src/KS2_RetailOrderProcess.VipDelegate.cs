/*
 * Declares a private void delegate type taking a DataTable and a ksCustomer_ID string.
 */
using System.Data;

namespace Torvoza.Kingshop.NewDal
{
    public partial class KS2_RetailOrderProcess
    {
        private delegate void GenerateVipInfoAndUpdateRetailOrderDelegate(DataTable dtRetailOrderID, string ksCustomer_ID);
    }
}
