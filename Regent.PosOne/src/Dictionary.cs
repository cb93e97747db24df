using System.Collections.Generic;
using System.Data;
using Regent.Generic;
using Regent.Generic.WsRegentModule;

namespace Regent.PosOne
{
    /// <summary>
    /// 门店的营业员：联网时取服务端，离线时取本地库（BuisnessMan）
    /// </summary>
    public class Dictionary
    {
        private static DataTable GetSalesMen(string customerID)
        {
            if (GenericObject.IsOffline)
            {
                if (!new Regent.LocalBusiness.GenericBusiness().ExistsTable("BuisnessMan")) return new DataTable();
                return Regent.LocalBusiness.GenericBusiness.GetTableData("BuisnessMan", "BuisnessManID, Name",
                    string.Format(" AND Customer_ID = '{0}'", (customerID ?? "").Replace("'", "''")));
            }
            return Torvoza.Fgs.Agent.Generic.GetTableData("BuisnessMan", "BuisnessManID, Name",
                string.Format(" AND Customer_ID = '{0}'", (customerID ?? "").Replace("'", "''"))).Tables[0];
        }

        public SalesMan[] GetSalesManListByCustomer(string customerID)
        {
            List<SalesMan> salesMen = new List<SalesMan>();
            foreach (DataRow row in GetSalesMen(customerID).Rows)
                salesMen.Add(new SalesMan { SalesManId = GenericObject.ConvertToString(row["BuisnessManID"]).Trim(), SalesManName = GenericObject.ConvertToString(row["Name"]).Trim() });
            return salesMen.ToArray();
        }

        /// <summary>
        /// 门店编号或姓名为 text 的营业员，为“编号：姓名”；没有时为 null
        /// </summary>
        public string GetSalesManByCustomer(string text, string customerID)
        {
            text = (text ?? "").Trim();
            foreach (SalesMan salesMan in GetSalesManListByCustomer(customerID))
            {
                if (salesMan.SalesManId == text || salesMan.SalesManName == text)
                    return salesMan.SalesManId + "：" + salesMan.SalesManName;
            }
            return null;
        }
    }
}
