using System;
using System.Data;
using Torvoza.Com.Agent;

namespace Regent.Generic
{
    public partial class WebServiceRegentGeneric
    {
        /// <summary>
        /// 服务端是否连得上（离线模式时为 false）
        /// </summary>
        public bool CanConnected()
        {
            if (GenericObject.IsOffline) return false;
            try
            {
                Common.GetServerDate();
                return true;
            }
            catch (Exception ex)
            {
                ReturnID = -1;
                ReturnMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 店铺（客户）资料，没有时为 null
        /// </summary>
        public WsRegentGeneric.Customer GetCustomer(string customerID)
        {
            DataTable dt = Call(() => Common.SelectTableDataByID("Customer", "*", "Customer_ID", customerID));
            if (dt == null) return null;
            DataRow row = dt.Rows[0];
            return new WsRegentGeneric.Customer
            {
                CustomerId = GenericObject.ConvertToString(row["Customer_ID"]).Trim(),
                CustomerAbbrev = GenericObject.ConvertToString(row["Abbrev"]).Trim(),
                CustomerName = GenericObject.ConvertToString(row["Customer_Na"]).Trim(),
                AllowMinusStock = GenericObject.ConvertToBoolean(row["AllowMinusStock"]),
                NotIntegral = GenericObject.ConvertToBoolean(row["NotIntegral"])
            };
        }

        /// <summary>
        /// 会员资料（姓名、手机、等级、生日），没有时为 null
        /// </summary>
        public WsRegentGeneric.CustomerVip GetCustomerVip(string vip)
        {
            DataTable dt = Call(() => Common.SelectTableDataByID("CustomerVip", "*", "VIP", vip));
            if (dt == null) return null;
            DataRow row = dt.Rows[0];
            return new WsRegentGeneric.CustomerVip
            {
                VipId = GenericObject.ConvertToString(row["VIP"]).Trim(),
                VipName = GenericObject.ConvertToString(row["Name"]),
                MobileTel = GenericObject.ConvertToString(row["MobileTel"]),
                VipGrade = GenericObject.ConvertToString(row["VipGrade"]),
                BirthDate = row["BirthDate"] == DBNull.Value ? new DateTime(1900, 1, 1) : Convert.ToDateTime(row["BirthDate"]),
                IsExchange = GenericObject.ConvertToBoolean(row["isExchange"])
            };
        }

        /// <summary>
        /// 货品尺码类别中该尺码的栏位名（S1、S2……），没有时为空串
        /// </summary>
        public string GetSizeFieldName(string goodsID, string size)
        {
            WsRegentGeneric.Goods goods = GetGoods(goodsID);
            if (goods == null) return "";
            foreach (DataRow row in Common.GetTableData("DictSize").Rows)
            {
                if (GenericObject.ConvertToString(row["Size_Class"]).Trim() == goods.SizeClass.Trim()
                    && GenericObject.ConvertToString(row["Size"]).Trim() == (size ?? "").Trim())
                    return GenericObject.ConvertToString(row["FieldName"]).Trim();
            }
            return "";
        }
    }
}
