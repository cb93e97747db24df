using System;
using System.Collections.Generic;
using System.Data;
using Torvoza.Core;

namespace Regent.LocalBusiness
{
    /// <summary>
    /// 本地库的促销（离线下载）：SPromoEx 促销单头（SPromoID、SPromoType、BeginDate、EndDate、Timestamp），
    /// SPromoExCustomer 适用门店，SPromoExProp 参数（Name、Value），SPromoExSpTypeN 各类型的明细
    /// </summary>
    public class SPromoEx
    {
        /// <summary>
        /// 本地表的行；表未下载时为空表
        /// </summary>
        internal static DataTable Select(string tableName, string where, params object[] nameValues)
        {
            if (!new GenericBusiness().ExistsTable(tableName))
            {
                DataTable empty = new DataTable(tableName);
                empty.Columns.Add("SPromoID", typeof(string));
                return empty;
            }
            return LocalTable.Select(tableName, where, nameValues);
        }

        /// <summary>
        /// 门店在 date 有效的促销（门店在 SPromoExCustomer 中，date 在起止日期之间）；spromoType 不为空时只取此类型
        /// </summary>
        internal static DataTable ValidList(string shopID, DateTime date, string spromoType)
        {
            GenericBusiness generic = new GenericBusiness();
            if (!generic.ExistsTable("SPromoEx") || !generic.ExistsTable("SPromoExCustomer")) return Select("SPromoEx", null);
            return Select("SPromoEx", "DATE(BeginDate) <= DATE(@Date) AND DATE(EndDate) >= DATE(@Date)" +
                " AND SPromoID IN (SELECT SPromoID FROM SPromoExCustomer WHERE Customer_ID = @Shop)" +
                (string.IsNullOrEmpty(spromoType) ? "" : " AND TRIM(SPromoType) = @Type") + " ORDER BY SPromoID",
                "@Date", date, "@Shop", shopID, "@Type", spromoType ?? "");
        }

        public static DataTable CustomerSPromoExList(string customerID, DateTime date)
        {
            return ValidList(customerID, date, null);
        }

        /// <summary>
        /// 结算时可选的促销：门店当时有效的促销；没有会员时不含只限会员（OnlyVip）的促销
        /// </summary>
        public static DataTable GetSPromoExList(DateTime checkTime, string shopID, DataTable dtGoods, string vip)
        {
            DataTable table = ValidList(shopID, checkTime, null);
            if (string.IsNullOrEmpty((vip ?? "").Trim()))
            {
                foreach (DataRow row in table.Select())
                    if (GetPropValue(ConvertService.ConvertToString(row["SPromoID"]), "OnlyVip") == "1") row.Delete();
                table.AcceptChanges();
            }
            return table;
        }

        /// <summary>
        /// 促销参数值，没有此参数时为空串
        /// </summary>
        public static string GetPropValue(string spromoID, string name)
        {
            DataTable dt = Select("SPromoExProp", "SPromoID = @ID AND Name = @Name", "@ID", (spromoID ?? "").Trim(), "@Name", name);
            return dt.Rows.Count == 0 ? "" : ConvertService.ConvertToString(dt.Rows[0]["Value"]).Trim();
        }

        /// <summary>
        /// 各促销（dtSPromo 的 SPromoID）的参数行
        /// </summary>
        public static DataTable GetSPromoExProp(DataTable dtSPromo)
        {
            DataTable result = null;
            foreach (DataRow row in dtSPromo.Rows)
            {
                DataTable dt = Select("SPromoExProp", "SPromoID = @ID", "@ID", ConvertService.ConvertToString(row["SPromoID"]).Trim());
                if (result == null) result = dt; else result.Merge(dt);
            }
            if (result == null) result = Select("SPromoExProp", "1 = 0");
            if (!result.Columns.Contains("Name")) result.Columns.Add("Name", typeof(string));
            if (!result.Columns.Contains("Value")) result.Columns.Add("Value", typeof(string));
            return result;
        }

        /// <summary>
        /// 促销是否仍可用于这张单：促销在本地且未过期，只限会员的促销要有会员
        /// </summary>
        public static bool CheckSPromoEx(string spromoID, DataTable dtDetail, string vip)
        {
            DataTable dt = Select("SPromoEx", "SPromoID = @ID AND DATE(EndDate) >= DATE(@Now)", "@ID", (spromoID ?? "").Trim(), "@Now", DateTime.Now);
            if (dt.Rows.Count == 0) return false;
            return GetPropValue(spromoID, "OnlyVip") != "1" || !string.IsNullOrEmpty((vip ?? "").Trim());
        }

        /// <summary>
        /// 表中（SpromoID 列）已下载到本地库的促销
        /// </summary>
        public static DataTable CheckSpromoExExist(DataTable dtSpromoID)
        {
            DataTable result = Select("SPromoEx", "1 = 0");
            foreach (DataRow row in dtSpromoID.Rows)
                result.Merge(Select("SPromoEx", "SPromoID = @ID", "@ID", ConvertService.ConvertToString(row["SpromoID"]).Trim()));
            return result;
        }

        /// <summary>
        /// 门店本地促销的最大时间戳，没有时为 -1
        /// </summary>
        public static long GetMaxSPromoExTimestamp(string shopID)
        {
            if (!new GenericBusiness().ExistsTable("SPromoEx")) return -1;
            LocalTable.AddColumns("SPromoEx", "Timestamp INTEGER");
            object value = Common.Scalar("SELECT MAX(Timestamp) FROM SPromoEx");
            return value == null || value == DBNull.Value ? -1 : Convert.ToInt64(value);
        }

        /// <summary>
        /// 写入下载的促销：ds 的各表按表名存入本地，同一促销（SPromoID）的旧行被替换
        /// </summary>
        public static void WriteSPromoEx(DataSet ds, string shopID)
        {
            if (ds == null) return;
            GenericBusiness generic = new GenericBusiness();
            foreach (DataTable table in ds.Tables)
            {
                if (table.Rows.Count == 0) continue;
                if (!generic.ExistsTable(table.TableName))
                {
                    generic.WriteTableToDB(table.Clone(), table.TableName);
                }
                else if (table.Columns.Contains("SPromoID"))
                {
                    HashSet<string> ids = new HashSet<string>();
                    foreach (DataRow row in table.Rows)
                        if (row.RowState != DataRowState.Deleted && ids.Add(ConvertService.ConvertToString(row["SPromoID"])))
                            Common.Query(string.Format("DELETE FROM [{0}] WHERE SPromoID = @ID", table.TableName), "@ID", ConvertService.ConvertToString(row["SPromoID"]));
                }
                LocalTable.Insert(table.TableName, table);
            }
        }

        /// <summary>
        /// 类型 N 的有效促销在明细表 SPromoExSpTypeN 中符合条件的行
        /// </summary>
        internal static DataTable SpTypeRows(int type, DateTime date, string shopID, string where, params object[] nameValues)
        {
            List<string> ids = new List<string>();
            foreach (DataRow row in ValidList(shopID, date, type.ToString()).Rows)
                ids.Add("'" + ConvertService.ConvertToString(row["SPromoID"]).Trim().Replace("'", "''") + "'");
            if (ids.Count == 0) return Select("SPromoExSpType" + type, "1 = 0");
            return Select("SPromoExSpType" + type, "SPromoID IN (" + string.Join(",", ids) + ")" + (string.IsNullOrEmpty(where) ? "" : " AND " + where), nameValues);
        }
    }

    /// <summary>
    /// 特价促销（按货号）
    /// </summary>
    public class SPromoEx7
    {
        public static DataTable GetGoodsRetailPrice(DateTime date, string shopID, string goodsNo, string vip)
        {
            return SPromoEx.SpTypeRows(7, date, shopID, "Goods_No = @Goods", "@Goods", goodsNo);
        }
    }

    /// <summary>
    /// 特价促销（按货号、颜色）
    /// </summary>
    public class SPromoEx26
    {
        public static DataTable GetGoodsRetailPrice(DateTime date, string shopID, string goodsNo, string colorID, string vip)
        {
            return SPromoEx.SpTypeRows(26, date, shopID, "Goods_No = @Goods AND ColorID = @Color", "@Goods", goodsNo, "@Color", colorID);
        }
    }

    /// <summary>
    /// 特价促销（按货号、内长、颜色、尺码）
    /// </summary>
    public class SPromoEx27
    {
        public static DataTable GetGoodsRetailPrice(DateTime date, string shopID, string goodsNo, string goodsLong, string colorID, string size, string vip)
        {
            return SPromoEx.SpTypeRows(27, date, shopID, "Goods_No = @Goods AND IFNULL(Long, '') = @Long AND ColorID = @Color AND Size = @Size",
                "@Goods", goodsNo, "@Long", goodsLong ?? "", "@Color", colorID, "@Size", size);
        }
    }

    /// <summary>
    /// 会员等级积分倍数促销
    /// </summary>
    public class SPromoEx16
    {
        /// <summary>
        /// 促销对会员等级的积分倍数（Multiple），没有时为 1
        /// </summary>
        public static decimal GetIntegralMultipleByVipGrade(string spromoID, string vipGrade, string goodsNo)
        {
            DataTable dt = SPromoEx.Select("SPromoExSpType16", "SPromoID = @ID AND TRIM(VipGrade) = @Grade", "@ID", (spromoID ?? "").Trim(), "@Grade", (vipGrade ?? "").Trim());
            return dt.Rows.Count == 0 ? 1 : ConvertService.ConvertToDecimal(dt.Rows[0]["Multiple"]);
        }
    }

    /// <summary>
    /// 满额开会员卡促销
    /// </summary>
    public class SPromoEx17
    {
        /// <summary>
        /// 门店有效、消费额 amount 达到条件金额（ConditionAmount）的方案
        /// </summary>
        public static DataSet GetSPromoExSpType17(DateTime date, string shopID, decimal amount, decimal unitPriceAmount, decimal retailPriceAmount)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SPromoEx.SpTypeRows(17, date, shopID, "ConditionAmount <= @Amount", "@Amount", amount));
            return ds;
        }
    }

    /// <summary>
    /// 独立积分促销
    /// </summary>
    public class SPromoEx19
    {
        /// <summary>
        /// 促销对货品的积分方案
        /// </summary>
        public static DataSet GetIntegralPolicy(string spromoID, string vip, string goodsNo, decimal discount)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SPromoEx.Select("SPromoExSpType19", "SPromoID = @ID", "@ID", (spromoID ?? "").Trim()));
            return ds;
        }
    }
}
