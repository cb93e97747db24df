using System;
using System.Data;
using Torvoza.Core;
using Torvoza.Kingshop.Agent;

namespace Torvoza.Kingshop.Safe
{
    /// <summary>解密订单表的收货人信息 (the retail order form's calls)</summary>
    public static partial class Common
    {
        /// <summary>The decrypted receiver columns of the table's orders, from the server.</summary>
        internal static DataTable DecryptOrders(int platformID, DataTable orders)
        {
            DataTable dtOrderID = GetEmptyDataTableForReceiverInfo();
            foreach (DataRow row in orders.Rows)
                dtOrderID.Rows.Add(ConvertService.ConvertToString(row["RetailOrderID"]));
            return DecryptReceiverInfo(platformID, dtOrderID);
        }

        /// <summary>
        /// Writes the decrypted receiver name, phones and address into the table's orders of the
        /// platform; the other orders stay as they are.
        /// </summary>
        internal static void DecryptTable(int platformID, DataTable orders)
        {
            if (orders == null || !orders.Columns.Contains("PlatformID"))
                return;
            DataTable mine = orders.Clone();
            foreach (DataRow row in orders.Rows)
                if (ConvertService.ConvertToInt(row["PlatformID"]) == platformID)
                    mine.ImportRow(row);
            DataTable plain = DecryptOrders(platformID, mine);
            if (plain == null)
                return;
            foreach (DataRow decrypted in plain.Rows)
                foreach (DataRow row in orders.Select("RetailOrderID='" + ConvertService.ConvertToString(decrypted["RetailOrderID"]).Replace("'", "''") + "'"))
                    foreach (string col in ReceiverColumns)
                        if (plain.Columns.Contains(col))
                            row[col] = decrypted[col];
        }
    }

    public static partial class PddSafeLog
    {
        /// <summary>解密: the receiver info of the table's orders</summary>
        public static DataTable DecryptReceiverInfo(DataTable orders) { return Common.DecryptOrders(PlatformID, orders); }

        /// <summary>解密并写回表中拼多多订单的收货人信息</summary>
        public static void DecryptDataTableReceiverInfo(DataTable orders) { Common.DecryptTable(PlatformID, orders); }

        /// <summary>一个密文字段 (type 为其列名) 的明文; an empty cipher gives an empty text.</summary>
        public static string GetDecryptTextByCellValue(string eOrderID, string sellerNo, string encryptText, string type)
        {
            if (string.IsNullOrEmpty(encryptText))
                return string.Empty;
            ResultString result = KS2_Safe.PddDecryptText(eOrderID, sellerNo, encryptText, type);
            if (result.Code > 0)
                throw new Exception(result.Message);
            return result.Result;
        }
    }

    public static partial class VIPMarketPlaceSafeLog
    {
        /// <summary>解密并写回表中唯品会订单的收货人信息</summary>
        public static void DecryptDataTableReceiverInfo(DataTable orders) { Common.DecryptTable(PlatformID, orders); }
    }
}
