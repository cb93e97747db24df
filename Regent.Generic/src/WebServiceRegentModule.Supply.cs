using System;
using System.Collections.Generic;
using System.Data;
using Regent.Generic.WsRegentModule;

namespace Regent.Generic
{
    public partial class WebServiceRegentModule
    {
        /// <summary>
        /// 用户有权限的供应商
        /// </summary>
        public Supply[] GetSupplyListByUser(string userID)
        {
            try
            {
                DataSet ds = Torvoza.Com.Agent.Generic.GetTableDataByOrganization("Supply", userID, "Supply_No,Supply_Na,Supply_Abv", "");
                List<Supply> supplies = new List<Supply>();
                foreach (DataRow row in ds.Tables[0].Rows)
                    supplies.Add(new Supply { Supply_No = GenericObject.ConvertToString(row["Supply_No"]), Supply_Na = GenericObject.ConvertToString(row["Supply_Na"]), Supply_Abv = GenericObject.ConvertToString(row["Supply_Abv"]) });
                ReturnID = supplies.Count;
                ReturnMessage = "";
                return supplies.ToArray();
            }
            catch (Exception ex)
            {
                ReturnID = -1;
                ReturnMessage = ex.Message;
                return null;
            }
        }
    }
}
