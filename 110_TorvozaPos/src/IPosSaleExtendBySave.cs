/*
 * Contract for saving a sale check to the server or locally, as a DataSet or as separate tables.
 */
using System.Data;
using Regent.Generic.WsRegentModule;

namespace Torvoza.Pos
{
    public interface IPosSaleExtendBySave
    {
        void SaveToServer(DataSet dsCheck);

        void SaveToLocal(DataSet dsCheck);

        /// <summary>
        /// The ref parameter lets an implementation replace the caller's ShopSales instance.
        /// </summary>
        void SaveToServer(ref ShopSales shopSales, DataTable dtCheckDetail,DataTable dtPayment);
    }
}
