/*
 * Holds one private DataTable field in this part of the partial class.
 */
using System.Data;


namespace Torvoza.Brineren.NewDal
{
    public partial class KS2_RetailOrderProcess
    {
        /// <summary>
        /// Reference field, so it is null until something assigns it.
        /// </summary>
        private DataTable _dtOnlineGoodsRelate;
    }
}
