/*
 * Holds one shop's platform settings and sync schedule, filled either through the property setters
 * or from the current row of an IDataReader. The reader constructor walks every column, matches
 * its name case-insensitively against a fixed set, and converts the value with a type-specific
 * getter; columns it does not recognize are ignored. Some columns are read only when they are not
 * DBNull and others are read directly, so the row's nulls and column types have to fit those
 * getters. The reader must already sit on a row, since the constructor never calls Read.
 */
using System;
using System.Data;
using System.Text;
using Torvoza.Core;

namespace Torvoza.Brineren.Entity
{
    public class KSCustomerEx
    {
        public KSCustomerEx()
        {
        }

        /// <summary>
        /// Fills properties from whatever row the reader currently points at. The reader is not
        /// advanced or closed here.
        /// </summary>
        public KSCustomerEx(IDataReader dataReader) : this()
        {
            if (dataReader == null)
            {
                // A null reader yields an object with every property at its default: null strings,
                // 0 numbers, false flags and DateTime.MinValue dates.
                return;
            }

            // Columns are visited from last to first, so if two names differ only in case, the
            // lower index is read last and wins. For example, AppKey at index 2 overrides APPKEY
            // at index 5.
            for (Int32 i = dataReader.FieldCount - 1; i >= 0; i--)
            {
                // Upper-casing the name makes the match case-insensitive, so orderInterval and
                // ORDERINTERVAL reach the same case.
                switch (dataReader.GetName(i).ToUpper())
                {
                    case "KSCUSTOMER_ID":
                        // KSCustomer_ID, AppKey, AppSecret, SessionKey and SellerNo are read with
                        // no DBNull check, so a null in any of them makes GetString throw and
                        // aborts the whole constructor.
                        this.KSCustomer_ID = dataReader.GetString(i);
                        break;
                    case "PLATFORMID":
                        // The value is read as a 16-bit integer and widened to Int32, so a
                        // platform ID above 32767 cannot come through this path.
                        this.PlatformID = dataReader.GetInt16(i);
                        break;
                    case "APPKEY":
                        this.AppKey = dataReader.GetString(i);
                        break;
                    case "APPSECRET":
                        this.AppSecret = dataReader.GetString(i);
                        break;
                    case "SESSIONKEY":
                        this.SessionKey = dataReader.GetString(i);
                        break;
                    case "SELLERNO":
                        this.SellerNo = dataReader.GetString(i);
                        break;

                    case "MARKETID":
                        // The DBNull guard leaves the property at its default when the column is
                        // null: null for this string, DateTime.MinValue for the dates below, and 0
                        // for OrderInterval and ExchangeInterval.
                        if (dataReader.GetValue(i) != DBNull.Value)
                        {
                            this.MarketID = dataReader.GetString(i);
                        }
                        break;
                    case "LOGISTICSID":
                        // LogisticsID, DeliveryType, Warehouse_No and DelCustomer_ID have no
                        // DBNull guard, so those columns must be non-null.
                        this.LogisticsID = dataReader.GetString(i);
                        break;
                    case "STOCKBEGINTIME":
                        if (dataReader.GetValue(i) != DBNull.Value)
                        {
                            this.StockBeginTime = dataReader.GetDateTime(i);
                        }
                        break;
                    case "STOCKINTERVAL":
                        // Unlike OrderInterval and ExchangeInterval, StockInterval is read without
                        // a guard, so a null here throws instead of leaving 0.
                        this.StockInterval = dataReader.GetInt32(i);
                        break;
                    case "ORDERBEGINTIME":
                        if (dataReader.GetValue(i) != DBNull.Value)
                        {
                            this.OrderBeginTime = dataReader.GetDateTime(i);
                        }
                        break;
                    case "ORDERINTERVAL":
                        if (dataReader.GetValue(i) != DBNull.Value)
                        {
                            this.OrderInterval = dataReader.GetInt32(i);
                        }
                        break;
                    case "EXCHANGEBEGINTIME":
                        if (dataReader.GetValue(i) != DBNull.Value)
                        {
                            this.ExchangeBeginTime = dataReader.GetDateTime(i);
                        }
                        break;
                    case "EXCHANGEINTERVAL":
                        if (dataReader.GetValue(i) != DBNull.Value)
                        {
                            this.ExchangeInterval = dataReader.GetInt32(i);
                        }
                        break;
                    case "LASTAUTOORDERTIME":
                        // The last-auto times follow the same rule. A null column leaves
                        // DateTime.MinValue rather than null, since the properties are not
                        // nullable, and any comparison with the current time sees that value as
                        // long past.
                        if (dataReader.GetValue(i) != DBNull.Value)
                        {
                            this.LastAutoOrderTime = dataReader.GetDateTime(i);
                        }
                        break;
                    case "LASTAUTOSTOCKTIME":
                        if (dataReader.GetValue(i) != DBNull.Value)
                        {
                            this.LastAutoStockTime = dataReader.GetDateTime(i);
                        }
                        break;
                    case "LASTAUTOEXCHANGETIME":
                        if (dataReader.GetValue(i) != DBNull.Value)
                        {
                            this.LastAutoExchangeTime = dataReader.GetDateTime(i);
                        }
                        break;
                    case "DELIVERYTYPE":
                        this.DeliveryType = dataReader.GetString(i);
                        break;
                    case "WAREHOUSE_NO":
                        this.Warehouse_No = dataReader.GetString(i);
                        break;
                    case "DELCUSTOMER_ID":
                        this.DelCustomer_ID = dataReader.GetString(i);
                        break;
                    case "ISFENXIAO":
                        if (dataReader.GetValue(i) != DBNull.Value)
                        {
                            // The flag is stored as text and only a case-insensitive TRUE counts.
                            // True or true give true, while 1, Y or an empty string give false.
                            this.IsFenXiao =
                                string.Compare(dataReader.GetString(i) ?? string.Empty, "TRUE", true) == 0;
                        }
                        break;
                    case "MATCHBYGOODSNO":
                        if (dataReader.GetValue(i) != DBNull.Value)
                        {
                            // Same text rule as IsFenXiao. GetString is used rather than
                            // GetBoolean, so the column must be a string type.
                            this.MatchByGoodsNo =
                                string.Compare(dataReader.GetString(i) ?? string.Empty, "TRUE", true) == 0;
                        }
                        break;
                    case "EEXPRESSTYPE":
                        if (dataReader.GetValue(i) != DBNull.Value)
                        {
                            // The raw value goes through ConvertService.ConvertToInt instead of a
                            // typed getter, so this column is not tied to one integer type.
                            this.EExpressType = ConvertService.ConvertToInt(dataReader.GetValue(i));
                        }
                        break;
                    case "REALUSERID":
                        if (dataReader.GetValue(i) != DBNull.Value)
                        {
                            this.RealUserId = dataReader.GetString(i);
                        }
                        break;
                    case "PLATFORMCODE":
                        if (dataReader.GetValue(i) != DBNull.Value)
                        {
                            this.PlatformCode = dataReader.GetString(i);
                        }
                        break;
                    case "ISCENTRAL":
                        if (dataReader.GetValue(i) != DBNull.Value)
                        {
                            // Unlike the two text flags above, IsCentral uses GetBoolean, so this
                            // column must hold a real boolean rather than TRUE or FALSE text.
                            this.IsCentral = dataReader.GetBoolean(i);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 店铺ID
        /// </summary>
        public String KSCustomer_ID { get; set; }

        /// <summary>
        /// 平台ID
        /// </summary>
        public Int32 PlatformID { get; set; }

        /// <summary>
        /// 平台AppKey
        /// </summary>
        public String AppKey { get; set; }

        /// <summary>
        /// 平台AppSecret
        /// </summary>
        public String AppSecret { get; set; }

        /// <summary>
        /// 平台SessionKey
        /// </summary>
        public String SessionKey { get; set; }

        /// <summary>
        /// 卖家编码
        /// </summary>
        public String SellerNo { get; set; }

        /// <summary>
        /// 配送方式ID
        /// </summary>
        public String MarketID { get; set; }

        /// <summary>
        /// 物流方式ID
        /// </summary>
        public String LogisticsID { get; set; }

        /// <summary>
        /// 库存开始同步时间
        /// </summary>
        public DateTime StockBeginTime { get; set; }

        /// <summary>
        /// 库存同步间隔
        /// </summary>
        public Int32 StockInterval { get; set; }

        /// <summary>
        /// 订单开始同步时间
        /// </summary>
        public DateTime OrderBeginTime { get; set; }

        /// <summary>
        /// 订单同步间隔
        /// </summary>
        public Int32 OrderInterval { get; set; }

        /// <summary>
        /// 退款开始同步时间
        /// </summary>
        public DateTime ExchangeBeginTime { get; set; }

        /// <summary>
        /// 退款同步间隔
        /// </summary>
        public Int32 ExchangeInterval { get; set; }

        /// <summary>
        /// 订单最近一次自动同步时间
        /// </summary>
        public DateTime LastAutoOrderTime { get; set; }

        /// <summary>
        /// 库存最近一次自动同步时间
        /// </summary>
        public DateTime LastAutoStockTime { get; set; }

        /// <summary>
        /// 退款最近一次自动同步时间
        /// </summary>
        public DateTime LastAutoExchangeTime { get; set; }

        /// <summary>
        /// 物流公司订单配送方式：WANXIANG（万象），GUOYUAN（果园）
        /// </summary>
        public String DeliveryType { get; set; }

        /// <summary>
        /// 京东仓库编号（仅京东平台需要配置）
        /// </summary>
        public String Warehouse_No { get; set; }

        /// <summary>
        /// 发货人编号
        /// </summary>
        public String DelCustomer_ID { get; set; }

        /// <summary>
        /// 是否分销
        /// </summary>
        public bool IsFenXiao { get; set; }

        /// <summary>
        /// 货号匹配商品
        /// </summary>
        public bool MatchByGoodsNo { get; set; }

        /// <summary>
        /// 电子面单
        /// </summary>
        public int EExpressType { get; set; }

        /// <summary>
        /// RealUserId and PlatformCode stay null when their columns are null or absent from the
        /// row.
        /// </summary>
        public String RealUserId { get; set; }

        /// <summary>
        /// IsCentral is false both when its column is null and when it is missing.
        /// </summary>
        public bool IsCentral { get; set; }

        public string PlatformCode { get; set; }
    }
}
