using System;
using System.Data;
using Regent.Generic.WsRegentModule;
using ModuleService = Torvoza.Vip.Agent.RegentModule;

namespace Regent.Generic
{
    /// <summary>
    /// 零售（POS）用到的模块服务：用户折扣、会员积分与生日、按手工单号查核销单、离线下载的资料
    /// </summary>
    public partial class WebServiceRegentModule
    {
        private delegate T ServiceCall<T>(ModuleService.RegentModule service, ref int returnId, ref string returnMessage);

        /// <summary>
        /// 调用模块服务，记下 ReturnID、ReturnMessage；出错时 ReturnID 为 -1，返回 T 的缺省值
        /// </summary>
        private T Call<T>(ServiceCall<T> call)
        {
            int returnId = 0;
            string returnMessage = "";
            try
            {
                T result = call(Torvoza.Vip.Agent.Service.GetService(), ref returnId, ref returnMessage);
                ReturnID = returnId;
                ReturnMessage = returnMessage;
                return result;
            }
            catch (Exception ex)
            {
                ReturnID = -1;
                ReturnMessage = ex.Message;
                return default(T);
            }
        }

        /// <summary>
        /// 用户可给的最低折扣
        /// </summary>
        public decimal GetUserDiscount(string userNo)
        {
            return Call((ModuleService.RegentModule s, ref int id, ref string m) => s.GetUserDiscount(userNo, ref id, ref m));
        }

        public bool IsExistsRightCust(string userID, string customerID)
        {
            return Call((ModuleService.RegentModule s, ref int id, ref string m) => s.IsExistsRightCust(userID, customerID, ref id, ref m));
        }

        public decimal GetVipIntegralByVip(string vip)
        {
            return Call((ModuleService.RegentModule s, ref int id, ref string m) => s.GetVipIntegralByVip(vip, ref id, ref m));
        }

        public bool IsBirthdayByVip(string vip)
        {
            return Call((ModuleService.RegentModule s, ref int id, ref string m) => s.IsBirthdayByVip(vip, ref id, ref m));
        }

        public int CustomerVipExDeleteByID(string vip)
        {
            return Call((ModuleService.RegentModule s, ref int id, ref string m) => s.CustomerVipExDeleteByID(vip, ref id, ref m));
        }

        /// <summary>
        /// 门店已有此手工单号的核销单
        /// </summary>
        public bool IsExistsShopSalesByManualId2(string manualID, string customerID)
        {
            return Call((ModuleService.RegentModule s, ref int id, ref string m) => s.IsExistsShopSalesByManualId2(manualID, customerID, ref id, ref m));
        }

        /// <summary>
        /// 同上，含暂存表中的核销单
        /// </summary>
        public bool IsExistsShopSalesByManualId2Ex(string manualID, string customerID)
        {
            return Call((ModuleService.RegentModule s, ref int id, ref string m) => s.IsExistsShopSalesByManualId2Ex(manualID, customerID, ref id, ref m));
        }

        /// <summary>
        /// 退货单用过的券记到原单
        /// </summary>
        public string UpdateReturnCheckID(string checkID, DataSet dsTokenCoil)
        {
            return Call((ModuleService.RegentModule s, ref int id, ref string m) => s.UpdateReturnCheckID(checkID, dsTokenCoil, ref id, ref m));
        }

        /// <summary>
        /// 打印用的核销单（单头 Check、明细按尺码横排）
        /// </summary>
        public DataSet GetShopSalesForSizeVertical2(string billID, string manualID, OrderType orderType)
        {
            ModuleService.OrderType type = (ModuleService.OrderType)Enum.Parse(typeof(ModuleService.OrderType), orderType.ToString());
            return Call((ModuleService.RegentModule s, ref int id, ref string m) => s.GetShopSalesForSizeVertical2(billID, manualID, type, ref id, ref m));
        }

        /// <summary>
        /// 门店货品（颜色、内长、尺码栏位）的库存；stockType 为 "2" 时含暂存表中未过账的核销
        /// </summary>
        public decimal GetCustomerStockByGoodsExByDecimal(string customerID, string goodsID, string colorID, string goodsLong, string sizeColumn, string stockType)
        {
            if (stockType == "2")
                return Call((ModuleService.RegentModule s, ref int id, ref string m) => s.GetCustomerStockByGoodsEx(customerID, goodsID, colorID, goodsLong, sizeColumn, ref id, ref m));
            return Call((ModuleService.RegentModule s, ref int id, ref string m) => s.GetCustomerStockByGoods(customerID, goodsID, colorID, goodsLong, sizeColumn, ref id, ref m));
        }

        /// <summary>
        /// 时间戳之后的货品（压缩）
        /// </summary>
        public byte[] GetGoodsDataSetByTimestamp(long timestamp)
        {
            return Call((ModuleService.RegentModule s, ref int id, ref string m) => s.GetGoodsDataSetByTimestamp(timestamp, ref id, ref m));
        }

        public bool IsExistsGoodsDataSetByTimestamp(string brand, long timestamp)
        {
            return Call((ModuleService.RegentModule s, ref int id, ref string m) => s.IsExistsGoodsDataSetByTimestamp(brand, timestamp, ref id, ref m));
        }

        public DataSet GetBuisnessManDataSetByTimestamp(long timestamp)
        {
            return Call((ModuleService.RegentModule s, ref int id, ref string m) => s.GetBuisnessManDataSetByTimestamp(timestamp, ref id, ref m));
        }

        /// <summary>
        /// 各品牌（dsKeyTimestamp 的 Key、UpdateTimeStamp）时间戳之后的货品（压缩）；还没有品牌时间戳时
        /// （本地库初次下载），从头取全部货品
        /// </summary>
        public byte[] GetGoodsDataSetByCustomerBrandTimestamp(DataSet dsKeyTimestamp, bool useAllBrand, string customerID, string userID)
        {
            return ByBrand(dsKeyTimestamp, useAllBrand, "Goods",
                (brand, ts) => Call((ModuleService.RegentModule s, ref int id, ref string m) => s.GetGoodsDataSetByBrandTimestamp(brand, ts, ref id, ref m)),
                ts => Call((ModuleService.RegentModule s, ref int id, ref string m) => s.GetGoodsDataSetByTimestamp(ts, ref id, ref m)));
        }

        /// <summary>
        /// 同上，条码
        /// </summary>
        public byte[] GetBarcodeDataSetByCustomerBrandTimestamp(DataSet dsKeyTimestamp, bool useAllBrand, string customerID, string userID)
        {
            return ByBrand(dsKeyTimestamp, useAllBrand, "Barcode",
                (brand, ts) => Call((ModuleService.RegentModule s, ref int id, ref string m) => s.GetBarcodeDataSetByBrandTimestamp(brand, ts, ref id, ref m)),
                ts => Call((ModuleService.RegentModule s, ref int id, ref string m) => s.GetBarcodeDataSetByTimestamp(ts, ref id, ref m)));
        }

        private static byte[] ByBrand(DataSet dsKeyTimestamp, bool useAllBrand, string tableName, Func<string, long, byte[]> byBrand, Func<long, byte[]> all)
        {
            DataTable keys = dsKeyTimestamp.Tables[0];
            if (keys.Rows.Count == 0)
                return all(-1);
            DataSet result = null;
            foreach (DataRow key in keys.Rows)
            {
                byte[] bytes = byBrand(GenericObject.ConvertToString(key["Key"]), Convert.ToInt64(key["UpdateTimeStamp"]));
                if (bytes == null) continue;
                DataSet ds = Torvoza.Core.ZipService.DecompressBigData(bytes);
                if (result == null) result = ds; else result.Merge(ds);
            }
            return Torvoza.Core.ZipService.CompressBigData(result ?? Empty(tableName));
        }

        private static DataSet Empty(string tableName)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(tableName);
            return ds;
        }
    }
}
