using System.Data;
using System.Linq;
using Torvoza.Com.Agent;

namespace Regent.Generic
{
    public partial class WebServiceRegentGeneric
    {
        /// <summary>
        /// 零售的付款方式，取不到时为 null
        /// </summary>
        public WsRegentGeneric.RetailPayment[] GetRetailPaymentList()
        {
            DataTable dt = Call(() => Common.GetTableData("RetailPayment", "PaymentID,PaymentName", "", false));
            if (dt == null) return null;
            return dt.Rows.Cast<DataRow>().Select(row => new WsRegentGeneric.RetailPayment
            {
                PaymentId = GenericObject.ConvertToString(row["PaymentID"]),
                PaymentName = GenericObject.ConvertToString(row["PaymentName"])
            }).ToArray();
        }
    }
}
