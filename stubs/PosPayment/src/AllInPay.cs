// Stand-in for the till's AllInPay payment terminal and its provider's SDK, which no registry serves:
// the members that the POS form calls. No terminal is attached, so no sale is paid through it, and
// there is no payment record of its to save or to upload.
using System.Collections.Generic;
using System.Data;

namespace Torvoza.Pos
{
    public class AllInPay
    {
        /// <summary>
        /// Saves the payments taken on this terminal with the sale in the local database: none were taken
        /// </summary>
        public void SaveToLocal(Dictionary<string, object> data)
        {
        }

        /// <summary>
        /// Uploads the payments taken on this terminal with the sale to the provider: none were taken
        /// </summary>
        public void Upload(DataSet dsPay, Dictionary<string, object> data)
        {
        }
    }
}
