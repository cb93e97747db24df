/*
 * Checks a retail bill's detail rows and returns an error message, or an empty string when every
 * check passes. When online and the O2O store option is set, empty warehouses on presale rows
 * (SaleTypeID 1 or 2) are filled from that store. Each presale row that isn't a return then must
 * have a warehouse, gets a barcode written in, and, when no O2O store is set, must fit within
 * usable stock. Rows are edited in place, so filled warehouses and barcodes stay even when an
 * error is returned.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Regent.Generic;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using Regent.LocalBusiness;
using Torvoza.Core;
using ChannelOptions = Regent.LocalBusiness.ChannelOptions;
using static Regent.Generic.GlobalRegent;

namespace Torvoza.Pos
{
    public class CheckData : ICheckObj
    {
        #region 成员变量
        WebServiceRegentGeneric _WsRegentGeneric = new WebServiceRegentGeneric();
        #endregion

        /// <summary>
        /// 判断单据错误情况
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public string CheckObj(object obj)
        {
            // obj must be a DataSet holding a Detail table; the as cast gives null for anything
            // else, and the next line then throws.
            DataSet ds = obj as DataSet;
            DataTable dt = ds.Tables["Detail"];

            // A single presale row is enough to require a KS2_Customer row whose platformid is 0.
            if (GenericObject.GetDataRowByDataTableSelect(dt, "SaleTypeID=1 OR SaleTypeID=2") != null)
            {
                if (Fgs.Agent.Generic.SelectTableDataByID("KS2_Customer", "KSCustomer_ID", "platformid", "0").Rows.Count == 0)
                {
                    return "没有默认的零售店铺,请设置";
                }
            }

            //预售业务如果没有输入发货仓库，默认取“KS2_AllChannelO2oKsCustomerID”对应门店的仓库
            string O2oWarehouse_No = string.Empty;
            // Read even when offline, because it also decides further down whether stock is
            // checked.
            string KSCustomer_ID = _WsRegentGeneric.GetOptions("KS2_AllChannelO2oKsCustomerID").Trim();
            if (!GenericObject.IsOffline)
            {
                if (!string.IsNullOrEmpty(KSCustomer_ID))
                {
                    O2oWarehouse_No = Core.ConvertService.ConvertToString(Fgs.Agent.Generic.GetScaleData("KS2_Customer", "KSCustomer_ID", KSCustomer_ID, "Warehouse_No"));
                    foreach (DataRow dr in dt.Rows)
                    {
                        string SaleTypeID1 = GenericObject.ConvertToString(dr["SaleTypeID"]);
                        string Warehouse_No1 = GenericObject.ConvertToString(dr["Warehouse_No"]);
                        if (SaleTypeID1 == "1" || SaleTypeID1 == "2")
                        {
                            // Only empty warehouses are filled; a warehouse the cashier entered is
                            // kept. Offline, nothing is filled, so presale rows without a
                            // warehouse fail below.
                            if (string.IsNullOrEmpty(Warehouse_No1)) dr["Warehouse_No"] = O2oWarehouse_No;
                        }
                    }
                }
            }

            #region 如果SaleType是预售并且仓库为空 则报错
            foreach (DataRow dr in dt.Rows)
            {
                string SaleTypeID = GenericObject.ConvertToString(dr["SaleTypeID"]);  //SaleTypeID：1预售直发 2预售自提 3零售单 4代销入库
                string Warehouse_No = GenericObject.ConvertToString(dr["Warehouse_No"]);
                // Rows whose StatusDesc is 退货 skip the warehouse, barcode and stock checks.
                if ((SaleTypeID == "1" || SaleTypeID == "2") && GenericObject.ConvertToString(dr["StatusDesc"]) != "退货")
                {
                    if (Warehouse_No == "")
                    {
                        return "预售直发或预售自提需要输入发货仓库，请检查！";
                    }

                    //预售直发或预售自提的货品必须要指到具体的条码，否则执行确认时就会报错
                    //取该货品的第一个条码填入明细，若没找到则报错
                    decimal Quantity = 0;
                    string Goods_No = GenericObject.ConvertToString(dr["GoodsId"]);
                    string Color_NO = GenericObject.ConvertToString(dr["ColorId"]);
                    string GoodsLong = GenericObject.ConvertToString(dr["GoodsLong"]);
                    string GoodsSize = GenericObject.ConvertToString(dr["GoodsSize"]);
                    string condition = string.Format(" AND Goods_No='{0}' AND ColorID='{1}' AND Long='{2}' AND Size='{3}'",
                        EscapeQuote(Goods_No), EscapeQuote(Color_NO), EscapeQuote(GoodsLong), EscapeQuote(GoodsSize));

                    DataTable dtBar = GenericBusiness.GetTableData("Barcode", "Barcode", condition);
                    if (dtBar.Rows.Count > 0)
                    {
                        // The first returned row is taken, so when one goods, color, long and size
                        // has several barcodes, the choice follows the query's row order.
                        dr["Barcode"] = dtBar.Rows[0]["Barcode"];
                    }
                    else
                    {
                        return "预售直发或预售自提的货品必须要有条码，请检查！";
                    }

                    if (string.IsNullOrEmpty(KSCustomer_ID))  //指定了发货门店时就不判断库存
                    {

                        DataTable dtStock = Torvoza.Fgs.Agent.Stock.GetWarehouseUsableStock(GlobalRegentObject.UserID, Warehouse_No, null, Goods_No, null, Color_NO,
                            GoodsLong, GoodsSize, GlobalRegentObject.ShopID, false, true, false, true, true).Tables[0];
                        if (dtStock.Rows.Count > 0)
                        {
                            Quantity = GenericObject.ConvertToInt(dtStock.Rows[0]["Quantity"]);
                        }

                        //判断库存是否足够
                        int DetailQty = GenericObject.ConvertToInt(dt.Compute("SUM(Quantity)", string.Format("GoodsId='{0}' AND ColorId='{1}' AND GoodsLong='{2}' AND GoodsSize='{3}' AND Warehouse_No='{4}'",
                                        EscapeQuote(Goods_No), EscapeQuote(Color_NO), EscapeQuote(GoodsLong), EscapeQuote(GoodsSize), EscapeQuote(Warehouse_No))));
                        if(DetailQty > Quantity)
                        {
                            // Blocks when IsBookingCheckStock is 1, or when the shop hasn't set
                            // Cust_NotCheckStockWhenPreSale to 1; the shop setting lifts the check
                            // only while the global option isn't 1.
                            if (_WsRegentGeneric.GetOptions("IsBookingCheckStock") == "1" || ChannelOptions.GetCustomerValue(GlobalRegentObject.ShopID,"Cust_NotCheckStockWhenPreSale") != "1")
                            {
                                return string.Format("货号：{0}，颜色编号：{1}，内长：{2}，尺码：{3}，超出可用库存，请检查！"
                                    , Goods_No, Color_NO, GoodsLong, GoodsSize);
                            }
                        }
                    }//指定了发货门店时就不判断库存
                }
            }
            #endregion

            return "";
        }

        /// <summary>
        /// Doubles single quotes for the filter strings, so O'Neil becomes O''Neil; null is passed
        /// back unchanged.
        /// </summary>
        private static string EscapeQuote(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
