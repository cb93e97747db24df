using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.Sqlite;

namespace Regent.LocalBusiness
{
    /// <summary>
    /// 本地库（单机、离线模式）：一个 SQLite 文件，表与服务端同名同栏位，由同步写入。
    /// 空文件（如随程序安装的 client_bak.rg）在首次打开时建立各表。
    /// </summary>
    public class Common
    {
        private static readonly HashSet<string> _Prepared = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// 本地库文件
        /// </summary>
        public static string DataBaseName = "Client.rg";

        // 各表：资料表与服务端同名；库存按尺码字段一行（FieldName 为 S1..Sn）
        private const string Schema = @"
CREATE TABLE IF NOT EXISTS Options (Name TEXT PRIMARY KEY, Data TEXT);
CREATE TABLE IF NOT EXISTS ChannelOptions (OptionType TEXT, ChannelID TEXT, Name TEXT, Data TEXT, PRIMARY KEY (OptionType, ChannelID, Name));
CREATE TABLE IF NOT EXISTS Customer (Customer_ID TEXT PRIMARY KEY, Customer_Na TEXT, SPromoBeforeVip INTEGER);
CREATE TABLE IF NOT EXISTS Goods (Goods_No TEXT PRIMARY KEY, Goods_Name TEXT, Size_Class TEXT, UnitPrice NUMERIC, ShutOut INTEGER, Brand TEXT, Reserve1 TEXT, Supply_No TEXT, Timestamp INTEGER);
CREATE TABLE IF NOT EXISTS GoodsColor (Goods_No TEXT, ColorID TEXT, Color TEXT, PRIMARY KEY (Goods_No, ColorID));
CREATE TABLE IF NOT EXISTS GoodsLong (Goods_No TEXT, Long TEXT, PRIMARY KEY (Goods_No, Long));
CREATE TABLE IF NOT EXISTS DictSize (Size_Class TEXT, FieldName TEXT, Size TEXT, PRIMARY KEY (Size_Class, FieldName));
CREATE TABLE IF NOT EXISTS GoodsBarcode (Barcode TEXT PRIMARY KEY, Goods_No TEXT, ColorID TEXT, Long TEXT, Size TEXT);
CREATE TABLE IF NOT EXISTS CStock (Customer_ID TEXT, Goods_No TEXT, ColorID TEXT, Long TEXT, FieldName TEXT, Quantity NUMERIC, PRIMARY KEY (Customer_ID, Goods_No, ColorID, Long, FieldName));
CREATE TABLE IF NOT EXISTS Stock (Warehouse_No TEXT, Goods_No TEXT, ColorID TEXT, Long TEXT, FieldName TEXT, Quantity NUMERIC, PRIMARY KEY (Warehouse_No, Goods_No, ColorID, Long, FieldName));
CREATE TABLE IF NOT EXISTS UpdateTimeList (ModuleID TEXT, Customer_ID TEXT, [Key] TEXT, UpdateTimeStamp INTEGER, PRIMARY KEY (ModuleID, Customer_ID, [Key]));
CREATE TABLE IF NOT EXISTS Supply (Supply_No TEXT PRIMARY KEY, [Type] TEXT, Rebate NUMERIC, RebateCalculateType TEXT, Timestamp INTEGER);
CREATE TABLE IF NOT EXISTS SupplyRebate (Supply_No TEXT, RebateType TEXT, Rebate NUMERIC);
CREATE TABLE IF NOT EXISTS SPromoEx (SPromoID TEXT PRIMARY KEY, SPromoType TEXT, SPromoTypeID TEXT, Manual_ID TEXT, Description TEXT, Remark TEXT, Priority INTEGER, SameID TEXT, BalanceDiscount NUMERIC, IsManual INTEGER, BeginDate DATETIME, EndDate DATETIME, Timestamp INTEGER);
CREATE TABLE IF NOT EXISTS SPromoExCustomer (SPromoID TEXT, Customer_ID TEXT);
CREATE TABLE IF NOT EXISTS SPromoExProp (SPromoID TEXT, Name TEXT, Value TEXT);
CREATE TABLE IF NOT EXISTS CheckAppPay (CheckID TEXT, erp_secure_key TEXT, payment_sn TEXT, coupon_money NUMERIC, order_amount NUMERIC, payment_amount NUMERIC, payment_mode TEXT, payment_time TEXT, random_money NUMERIC, integral_money NUMERIC, integral NUMERIC, payment_status TEXT, card_no TEXT, mobile_no TEXT, prepaid_value NUMERIC, prepaid_attachedvalue NUMERIC, is_market TEXT, presale_order_no TEXT, pending_amount NUMERIC, rank_code TEXT);
";

        internal static SqliteConnection Open()
        {
            SqliteConnection connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = DataBaseName }.ToString());
            connection.Open();
            lock (_Prepared)
            {
                if (_Prepared.Add(DataBaseName))
                {
                    using (SqliteCommand command = new SqliteCommand(Schema, connection))
                        command.ExecuteNonQuery();
                }
            }
            return connection;
        }

        /// <summary>
        /// 执行查询，参数以 @名称 给出
        /// </summary>
        internal static DataTable Query(string sql, params object[] nameValues)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                for (int i = 0; i + 1 < nameValues.Length; i += 2)
                    command.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
                DataTable table = new DataTable();
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    List<object[]> rows = new List<object[]>();
                    while (reader.Read())
                    {
                        object[] values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        rows.Add(values);
                    }
                    // 栏位的类型按读出的各值（不按全表多数行的存储类别，那样多为整数的栏位把 0.9 读成 1）：
                    // 同一类型时为该类型，整数与小数相混时为 double，其余相混时为 object；没有值时为驱动给的类型
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        Type type = null;
                        foreach (object[] values in rows)
                        {
                            if (values[i] == DBNull.Value || values[i].GetType() == type) continue;
                            bool numbers = (type == typeof(long) || type == typeof(double)) && (values[i] is long || values[i] is double);
                            type = type == null ? values[i].GetType() : numbers ? typeof(double) : typeof(object);
                        }
                        table.Columns.Add(reader.GetName(i), type ?? reader.GetFieldType(i));
                    }
                    foreach (object[] values in rows)
                        table.Rows.Add(values);
                }
                table.AcceptChanges();
                return table;
            }
        }

        internal static object Scalar(string sql, params object[] nameValues)
        {
            DataTable table = Query(sql, nameValues);
            return table.Rows.Count == 0 ? null : table.Rows[0][0];
        }

        /// <summary>
        /// 活动会员价（MarkeyVipPrice：货号、价格）；货品不在会员活动中时为 decimal.MinValue
        /// </summary>
        public static decimal GetMarkeyVipPrice(string goodsNo)
        {
            LocalTable.Ensure("MarkeyVipPrice", "Goods_No TEXT PRIMARY KEY, Price NUMERIC");
            object value = Scalar("SELECT Price FROM MarkeyVipPrice WHERE Goods_No = @Goods_No", "@Goods_No", goodsNo);
            return value == null || value == DBNull.Value ? decimal.MinValue : Convert.ToDecimal(value);
        }
    }
}
