using System;
using System.Collections.Generic;
using System.Data;
using Torvoza.Core;

namespace Regent.LocalBusiness
{
    /// <summary>
    /// 本地库的会员（CustomerVip）：按时间戳从服务端下载，离线时在本地验证会员卡
    /// </summary>
    public class CustomerVip
    {
        public CustomerVip()
        {
            Prepare();
        }

        private static void Prepare()
        {
            LocalTable.Ensure("CustomerVip", "VIP TEXT PRIMARY KEY, Name TEXT, MobileTel TEXT, VipGrade TEXT, BirthDate DATETIME, BeginDate DATETIME, EndDate DATETIME, Customer_ID TEXT, VipUseGroup TEXT, Stopped INTEGER, isExchange INTEGER, Timestamp INTEGER");
            LocalTable.AddColumns("CustomerVip", "Status TEXT, Flag INTEGER");
        }

        /// <summary>
        /// 写入下载的会员（首表），同一卡号的旧行被替换
        /// </summary>
        public void WriteCustomerVip(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0) return;
            DataTable table = ds.Tables[0];
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState != DataRowState.Deleted && table.Columns.Contains("VIP"))
                    DeleteByVip(ConvertService.ConvertToString(row["VIP"]));
            }
            LocalTable.Insert("CustomerVip", table);
        }

        /// <summary>
        /// 同上，没有会员组的行记为 vipUseGroup
        /// </summary>
        public void WriteCustomerVip(DataSet ds, string shopID, string vipUseGroup)
        {
            if (ds == null || ds.Tables.Count == 0) return;
            DataTable table = ds.Tables[0];
            if (!table.Columns.Contains("VipUseGroup")) table.Columns.Add("VipUseGroup", typeof(string));
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState != DataRowState.Deleted && ConvertService.ConvertToString(row["VipUseGroup"]) == "")
                    row["VipUseGroup"] = vipUseGroup;
            }
            WriteCustomerVip(ds);
        }

        public static void DeleteByVip(string vip)
        {
            Prepare();
            Common.Query("DELETE FROM CustomerVip WHERE VIP = @VIP", "@VIP", (vip ?? "").Trim());
        }

        /// <summary>
        /// 本地会员的最大时间戳，没有会员时为 0
        /// </summary>
        public long GetMaxCustomerTimestamp()
        {
            return Convert.ToInt64(ConvertService.ConvertToDecimal(Common.Scalar("SELECT MAX(Timestamp) FROM CustomerVip")));
        }

        /// <summary>
        /// 会员组 vipUseGroup 的本地会员的最大时间戳
        /// </summary>
        public long GetMaxCustomerTimestamp(string vipUseGroup, string shopID)
        {
            return Convert.ToInt64(ConvertService.ConvertToDecimal(Common.Scalar("SELECT MAX(Timestamp) FROM CustomerVip WHERE IFNULL(VipUseGroup, '') = @Group",
                "@Group", vipUseGroup ?? "")));
        }

        public DataTable GetCustomerVip(string vip)
        {
            return LocalTable.Select("CustomerVip", "VIP = @VIP", "@VIP", (vip ?? "").Trim());
        }

        /// <summary>
        /// 按查询条件（Regent.Common.Utility.GetFilterDataSet 的 ID、Data 行，各条件同时成立）取会员；
        /// customer_id 条件按门店的会员组比对
        /// </summary>
        public DataTable GetVipInfo(DataTable dtFilter)
        {
            List<string> where = new List<string> { "1 = 1" };
            List<object> nameValues = new List<object>();
            foreach (DataRow filter in dtFilter.Rows)
            {
                string id = ConvertService.ConvertToString(filter["ID"]).Trim();
                string name = "@p" + nameValues.Count;
                nameValues.Add(name);
                if (id.Equals("customer_id", StringComparison.OrdinalIgnoreCase))
                {
                    nameValues.Add(VipUseGroupOf(ConvertService.ConvertToString(filter["Data"])));
                    where.Add("(" + name + " = '' OR IFNULL(VipUseGroup, '') IN ('', " + name + "))");
                }
                else
                {
                    nameValues.Add(ConvertService.ConvertToString(filter["Data"]));
                    where.Add("[" + id.Replace("]", "") + "] = " + name);
                }
            }
            return LocalTable.Select("CustomerVip", string.Join(" AND ", where), nameValues.ToArray());
        }

        private static string VipUseGroupOf(string shopID)
        {
            if (!new GenericBusiness().ExistsTable("Customer")) return "";
            foreach (DataRow row in LocalTable.Select("Customer", "Customer_ID = @Shop", "@Shop", shopID).Rows)
                return row.Table.Columns.Contains("VipUseGroup") ? ConvertService.ConvertToString(row["VipUseGroup"]).Trim() : "";
            return "";
        }

        /// <summary>
        /// 会员卡可在门店用：卡或门店没有会员组，或二者的会员组相同
        /// </summary>
        public static bool IsAccordVipUseGroup(string vip, string shopID)
        {
            Prepare();
            string shopGroup = VipUseGroupOf(shopID);
            string vipGroup = ConvertService.ConvertToString(Common.Scalar("SELECT VipUseGroup FROM CustomerVip WHERE VIP = @VIP", "@VIP", (vip ?? "").Trim())).Trim();
            return shopGroup == "" || vipGroup == "" || shopGroup == vipGroup;
        }

        /// <summary>
        /// 本地验证会员卡：存在、未停用、在有效期内（按门店日期）；不通过时 message 为原因。isNew 为新开卡（不验有效期）
        /// </summary>
        public bool VerifyVip(bool isNew, string vip, DateTime shopDate, string shopID, out string message)
        {
            message = "";
            DataTable dt = GetCustomerVip(vip);
            if (dt.Rows.Count == 0)
            {
                message = "本地不存在此VIP卡号";
                return false;
            }
            DataRow row = dt.Rows[0];
            if (ConvertService.ConvertToInt(row["Stopped"]) == 1)
            {
                message = "已停用";
                return false;
            }
            if (!isNew && row["BeginDate"] != DBNull.Value && shopDate.Date < Convert.ToDateTime(row["BeginDate"]).Date)
            {
                message = "未到启用日期";
                return false;
            }
            if (!isNew && row["EndDate"] != DBNull.Value && shopDate.Date > Convert.ToDateTime(row["EndDate"]).Date)
            {
                message = "已过有效期";
                return false;
            }
            return true;
        }
    }
}
