using System;
using System.Data;
using Torvoza.Com.Agent;

namespace Regent.Generic
{
    public partial class WebServiceRegentGeneric
    {
        /// <summary>
        /// 表中是否有该栏位（出错时为 false，ReturnMessage 为错误信息）
        /// </summary>
        public bool IsExistColumn(string table, string column)
        {
            int returnId = 0;
            string returnMessage = "";
            try
            {
                bool exists = Torvoza.Vip.Agent.Service.GetGenericService().IsExistColumn(table, column, ref returnId, ref returnMessage);
                ReturnID = returnId;
                ReturnMessage = returnMessage;
                return exists;
            }
            catch (Exception ex)
            {
                ReturnID = -1;
                ReturnMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 今天可用的代用券（未作废，在生效日期与失效日期之间），没有时为 null
        /// </summary>
        public WsRegentGeneric.TokenCoil GetValidTokenCoil(string shopID, string tokenCoilID)
        {
            DataTable dt = Call(() => Common.SelectTableDataByID("TokenCoil", "TokenCoilID,Amount,TakeEffectDt,LapseDate,Depose", "TokenCoilID", tokenCoilID));
            if (dt == null) return null;
            DataRow row = dt.Rows[0];
            DateTime today = GetServerDate().Date;
            if (GenericObject.ConvertToBoolean(row["Depose"]) || Convert.ToDateTime(row["TakeEffectDt"]).Date > today || Convert.ToDateTime(row["LapseDate"]).Date < today)
                return null;
            return new WsRegentGeneric.TokenCoil { TokenCoilId = GenericObject.ConvertToString(row["TokenCoilID"]).Trim(), Amount = GenericObject.ConvertToDecimal(row["Amount"]) };
        }

        /// <summary>
        /// 会员卡资料，没有时为 null
        /// </summary>
        public WsRegentGeneric.CustomerVip GetCustomerVip2(string vip)
        {
            DataTable dt = Call(() => Common.SelectTableDataByID("CustomerVip", "VIP", "VIP", vip));
            if (dt == null) return null;
            return new WsRegentGeneric.CustomerVip { VipId = GenericObject.ConvertToString(dt.Rows[0]["VIP"]).Trim() };
        }
    }
}
