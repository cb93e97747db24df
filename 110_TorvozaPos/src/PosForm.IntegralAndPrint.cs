/*
 * Runs the checks and follow-up steps of a checkout on the sales form, and prints the sale bill.
 * It checks sale-type rows against an omnichannel customer's barcodes and usable stock, and
 * multiplies per-row integral for promotions whose SPromoTypeID is 16. It restores the sales grid
 * from a backup table, applies the result of the VIP-opening dialog, and reports whether any
 * promotion on the current goods forbids value cards or token coils. When a VIP lacks the integral
 * that returns take back, it moves the shortfall into the return rows' amounts. The methods share
 * the grid's DataTable (dgSales.DataSource), txtVip, lblVipGrade, _DsReturnByBill, drPromoOpenVip,
 * _tempVip, _SaleInof.SaleDetail and the three goods-promotion tables. Printing builds a DataSet
 * from local data or from the order service, then previews or prints it one or more times.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PluginManager;
using Regent.Common;
using Regent.Generic;
using Regent.LocalBusiness;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using System.IO;
using Print = Regent.Print;
using Torvoza.Common;
using DevExpress.XtraGrid;
using Torvoza.Core;
using Torvoza.Eip.Interfaces;
using Torvoza.Taobao.Agent;
using Torvoza.Eip.BusinessControl;
using Torvoza.Kingshop.Agent;
using Torvoza.Vip.Agent;
using ChannelOptions = Regent.LocalBusiness.ChannelOptions;
namespace Torvoza.Pos
{
    /// <summary>
    /// 销售
    /// </summary>
    public partial class PosForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 取得退货销售小票中明细对应的金额分摊比例
        /// 退货金额分摊规则：退货金额分摊和退货对应的销售款项保持一致
        /// </summary>
        /// <remarks>
        /// PosForm  退货金额分摊
        /// </remarks>
        /// <param name="returnCheckID">原销售小票</param>
        /// <param name="dsGooDetail">出货小票明细</param>
        /// <returns>出货小票明细对应于原销售小票的分摊比例</returns>
        private static DataSet GetOriginalPayShare(string returnCheckID, DataSet dsGooDetail)
        {
            // Passes the original check ID and the goods detail straight to the Fgs agent; the
            // returned DataSet is handed back to the caller without local changes.
            return Torvoza.Fgs.Agent.Check.GetCheckPayByGoodsDetail(returnCheckID, dsGooDetail);
        }

        //检查渠道连接的全渠道渠道
        private bool CheckO2oKsCustomerStock()
        {
            // Only the exact string "1" turns the barcode and usable-stock checks below off; any
            // other value, including an empty one, keeps both checks on.
            string strNotCheckStockWhenPreSale = Regent.LocalBusiness.ChannelOptions.GetCustomerValue(Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID, "Cust_NotCheckStockWhenPreSale");
            bool notcheckstock = strNotCheckStockWhenPreSale == "1"; //消单时检查库存
            // Only grid rows whose SaleTypeID is not 0 take part; with none, the method returns
            // true before looking up a customer or touching any warehouse.
            DataTable dt = (DataTable)this.dgSales.DataSource;                            
            DataRow[] PreSaleRows = dt.Select("SaleTypeID <> 0");            
            if (PreSaleRows.Length == 0)            
                return true;
            string O2oKsCustomerID = string.Empty;
            // The plugin is created on first use and kept in the iKingShopCustomerID field, so
            // later calls reuse the same instance.
            if (iKingShopCustomerID == null)
            {
                iKingShopCustomerID = KingShopCustomerIDPluginFactory.GetIKingShopCustomerIDPlugin();
            }
            // With a plugin present, the customer is chosen from the grid by the plugin; otherwise
            // the trimmed global option is used. An empty result means there is no omnichannel
            // customer, and the sale passes unchecked.
            if (KingShopCustomerIDPluginFactory.HasPlugin)
            {
                O2oKsCustomerID = iKingShopCustomerID.GetSaleKSCustomer_ID(gvSales, this, _WsRegentGeneric);
            }
            else
            {
                O2oKsCustomerID = _WsRegentGeneric.GetOptions("KS2_AllChannelO2oKsCustomerID").Trim(); //全渠道
            }
            if (string.IsNullOrEmpty(O2oKsCustomerID))
                return true;

            // The aggregate table uses the column names the agent calls expect (Goods_No, Long,
            // Size) rather than the grid's GoodsID, GoodsLong and GoodsSize.
            DataTable dtCheckGoods = new DataTable();
            dtCheckGoods.Columns.Add("Goods_No", typeof(string));
            dtCheckGoods.Columns.Add("ColorID", typeof(string));
            dtCheckGoods.Columns.Add("Long", typeof(string));
            dtCheckGoods.Columns.Add("Size", typeof(string));
            dtCheckGoods.Columns.Add("Quantity", typeof(decimal));

            // Rows are merged by the four trimmed fields concatenated, compared without case. For
            // example, two rows of goods A1, colour 01, empty long, size M with quantities 2 and 3
            // become one row with Quantity 5.
            Dictionary<string, DataRow> unionRows = new Dictionary<string, DataRow>(StringComparer.CurrentCultureIgnoreCase);
            foreach (DataRow dr in PreSaleRows)
            {
                string GoodsID = Torvoza.Core.ConvertService.ConvertToString(dr["GoodsID"]).Trim();
                string ColorID = Torvoza.Core.ConvertService.ConvertToString(dr["ColorID"]).Trim();
                string GoodsLong = Torvoza.Core.ConvertService.ConvertToString(dr["GoodsLong"]).Trim();
                string GoodsSize = Torvoza.Core.ConvertService.ConvertToString(dr["GoodsSize"]).Trim();
                string unionKey = GoodsID + ColorID + GoodsLong + GoodsSize;
                DataRow drGoods = null;
                if (unionRows.ContainsKey(unionKey))
                {
                    drGoods = unionRows[unionKey];
                }
                else
                {
                    // A new aggregate row starts at Quantity 0, so the addition below gives it
                    // exactly the first grid row's quantity.
                    drGoods = dtCheckGoods.NewRow();
                    drGoods["Goods_No"] = GoodsID;
                    drGoods["ColorID"] = ColorID;
                    drGoods["Long"] = GoodsLong;
                    drGoods["Size"] = GoodsSize;
                    drGoods["Quantity"] = 0;
                    unionRows.Add(unionKey, drGoods);
                    dtCheckGoods.Rows.Add(drGoods);
                }
                drGoods["Quantity"] = Torvoza.Core.ConvertService.ConvertToDecimal(drGoods["Quantity"]) + Torvoza.Core.ConvertService.ConvertToDecimal(dr["Quantity"]);
            }
            // AcceptChanges leaves every aggregate row in the Unchanged state before the DataSet
            // is sent to the agents.
            dtCheckGoods.AcceptChanges();
            DataSet dsCheckGoods = new DataSet(); // 为了外面传入 dsSaleGood 参数而已，后面里面只是用到dsSaleGood.Tables[0]
            dsCheckGoods.Tables.Add(dtCheckGoods);

            if (!notcheckstock)
            {
                //判断条码是否已记录
                DataSet dsNotExistBarcode = Torvoza.Fgs.Agent.BarCode.GetNotExistBarcodeData(dsCheckGoods);
                // Any returned row names goods without a barcode. Each name is prefixed with "、"
                // and the first separator is then removed; for rows A1 and B2 the text goes from
                // "、A1、B2" to "A1、B2". The method returns false, which blocks the sale.
                if (dsNotExistBarcode.Tables.Count > 0)
                {
                    if (dsNotExistBarcode.Tables[0].Rows.Count > 0)
                    {
                        string Goods_Nos = "";
                        foreach (DataRow dr in dsNotExistBarcode.Tables[0].Rows)
                        {
                            Goods_Nos += "、" + Torvoza.Core.ConvertService.ConvertToString(dr["Goods_No"]).Trim();
                        }

                        BusinessCommon.ShowMessage("货品：" + Goods_Nos.Remove(0,1) + "还没有建立条形码", "提示");
                        return false;
                    }
                }                
            }

            //检查库存是否够订单对应的可用库存数
            if (!notcheckstock)
            {
                // Any returned row means the sale quantity exceeds the usable stock for that
                // customer. Those rows are shown in a modal grid with the listed captions, and the
                // method returns false once the dialog is closed.
                DataSet dsUsaleStockCompare = Torvoza.Fgs.Agent.Stock.CompareUsableStockByO2oKsCustomer(O2oKsCustomerID, dsCheckGoods);
                if (dsUsaleStockCompare.Tables.Count > 0)
                {
                    if (dsUsaleStockCompare.Tables[0].Rows.Count > 0)
                    {
                        BusinessCommon.ShowMessage("已超出全渠道的可用库存", "提示");
                        GridViewerForm ck = new GridViewerForm(dsUsaleStockCompare.Tables[0]);
                        ck.Text = "全渠道可用库存";
                        ck.IsExistSizeFeild = true;
                        ck.FieldCaptionListStrings = "货号,货品名称,颜色编号,颜色说明,内长,尺码,销售数量,可用库存数量";
                        ck.FieldListStrings = "Goods_No,Goods_Name,ColorID,Color,Long,Size,SaleQt,UsableStockQt";
                        ck.ShowDialog();
                        return false;
                    }
                }
            }
            // With a return bill whose ReturnType is 0, the warehouses are left as they are. In
            // every other case, each sale-type row's Warehouse_No is overwritten with the
            // customer's warehouse from KS2_Customer. This writes into the grid's own rows even
            // though the method only returns a bool.
            if (_DsReturnByBill != null &&
                        Regent.Generic.GenericObject.ConvertToInt(_DsReturnByBill.Tables["Check"].Rows[0]["ReturnType"]) == 0)
            {
                //退单为换货退单时，会强制将退货货品的仓库设为入库单的仓库
                //因此这里不用调整换货单货品的仓库了
            }
            else
            {
                string sWarehouse_no = Torvoza.Core.ConvertService.ConvertToString(Torvoza.Fgs.Agent.Generic.GetScaleData("KS2_Customer", "KSCustomer_ID", O2oKsCustomerID, "Warehouse_No"));
                foreach (DataRow dr in PreSaleRows)
                {
                    dr["Warehouse_No"] = sWarehouse_no;
                }
            }
            return true;
        }

        /// <summary>
        /// For each promotion row with SPromoTypeID 16, multiplies the Integral of each eligible
        /// detail row by the multiple for the VIP grade and goods. Multiples compound across such
        /// promotions: two promotions each giving 2 turn an integral of 10 into 40. Nothing happens
        /// without a promotion list or a VIP number in txtVip.
        /// </summary>
        private void CalMultiIntegral(DataTable dtPromoList, DataTable dtDetail, bool isCalReturnRows)
        {
            if (dtPromoList != null && txtVip.Text.Trim() != "")
            {
                // Once the return bill's first table has a row, return rows are skipped even when
                // isCalReturnRows is true. Return rows are therefore multiplied only when the
                // caller asks for it and there is no return bill.
                bool hasReturnRows = false;     //退货，消费
                if (_DsReturnByBill != null)
                {
                    if (_DsReturnByBill.Tables[0].Rows.Count > 0)
                    {
                        hasReturnRows = true;
                    }
                }

                DataRow[] dtPromoRows = dtPromoList.Select("SPromoTypeID=16");
                if (dtPromoRows.Length != 0)
                {
                    foreach (DataRow row in dtPromoRows)
                    {
                        string sPromoID = Regent.Generic.GenericObject.ConvertToString(row["SPromoID"]);
                        foreach (DataRow dr in dtDetail.Rows)
                        {
                            // Rows flagged SpecPrice keep their integral unchanged, and this check
                            // comes before the return and exchange checks.
                            if (dtDetail.Columns.Contains("SpecPrice")
                                && ConvertService.ConvertToBool(dr["SpecPrice"]))
                            {
                                //不需要特殊积分处理
                            }
                            else
                            {
                                //退货明细不计返倍积分
                                if (!isCalReturnRows && Regent.Generic.GenericObject.ConvertToString(dr["lSale"]).Contains("退"))
                                {
                                    continue;
                                }
                                //有退货记录的情况下，退货明细也不计返倍积分
                                if (hasReturnRows && Regent.Generic.GenericObject.ConvertToString(dr["lSale"]).Contains("退"))
                                {
                                    continue;
                                }

                                // 换货生成的销售单需要排除积分倍数处理
                                if (dtDetail.Columns.Contains("IsExchangeSameGoods"))
                                {
                                    if (ConvertService.ConvertToBool(dr["IsExchangeSameGoods"]))
                                        continue;
                                }
                                
                                // The grade is read from lblVipGrade.Text, so the label must
                                // already hold the current VIP's grade; frmVIP_HandleBill sets it,
                                // for example.
                                decimal iMultiple = Regent.LocalBusiness.SPromoEx16.GetIntegralMultipleByVipGrade(
                                    sPromoID, lblVipGrade.Text,
                                    Regent.Generic.GenericObject.ConvertToString(dr["GoodsId"]));
                                dr["Integral"] =
                                    Regent.Generic.GenericObject.ConvertToDecimal(dr["Integral"]) * iMultiple;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Empties the grid table and refills it from dtBackup, copying only the columns both
        /// tables share. Backup-only columns are dropped and grid-only columns keep their defaults.
        /// Totals are recomputed and the listener restarted whichever path runs.
        /// </summary>
        private void RollBackSaleData(DataTable dtBackup, bool isSalesPromotion)
        {
            // The VIP cleanup runs only when a VIP-opening promotion is pending. The grid is
            // rebuilt from the backup in both branches.
            if (dtBackup != null && (isSalesPromotion || drPromoOpenVip !=null))
            {
                if (drPromoOpenVip != null)
                {
                    // The temporary VIP is removed both locally and through the module service.
                    // The VIP fields are then cleared, so a later VIP-opening dialog starts
                    // without the old number, surcharge or promotion row.
                    Regent.LocalBusiness.CustomerVip.DeleteByVip(_tempVip);
                    _WsRegentModule.CustomerVipExDeleteByID(_tempVip);
                    ClearVip();
                    drPromoOpenVip = null;
                    _tempVip = "";
                    _surcharge = 0;
                }

                DataTable dt = this.dgSales.DataSource as DataTable;
                // Clear removes the rows but keeps the columns, so the NewRow calls below get the
                // grid's schema.
                dt.Clear();
                foreach (DataRow row in dtBackup.Rows)
                {
                    DataRow newRow = dt.NewRow();
                    foreach (DataColumn colBackup in dtBackup.Columns)
                    {
                        if (dt.Columns.Contains(colBackup.ColumnName))
                        {
                            newRow[colBackup.ColumnName] = row[colBackup.ColumnName];
                        }
                    }
                    dt.Rows.Add(newRow);
                }
                // SetTotal must run after the rows are rebuilt so the totals match the restored
                // lines.
                SetTotal();                
            }
            else
            {
                DataTable dt = this.dgSales.DataSource as DataTable;
                dt.Clear();
                foreach (DataRow row in dtBackup.Rows)
                {
                    DataRow newRow = dt.NewRow();
                    foreach (DataColumn colBackup in dtBackup.Columns)
                    {
                        if (dt.Columns.Contains(colBackup.ColumnName))
                        {
                            newRow[colBackup.ColumnName] = row[colBackup.ColumnName];
                        }
                    }
                    dt.Rows.Add(newRow);
                }
                SetTotal();
            }
            // The listener is restarted after the rebuild on either path.
            this.StarListener();
        }

        /// <summary>
        /// Handles the VIP dialog's result. A table with rows means a VIP was opened under
        /// drPromoOpenVip; its surcharge and EffectState are read from that row, so drPromoOpenVip
        /// must be set first. Any other object is taken as a VIP number through its string form.
        /// </summary>
        private void frmVIP_HandleBill(object sender, Regent.Generic.ObjectEventArgs e)
        {
            DataTable dts = e.ObjectRegent as DataTable;
            if (GenericCommon.IsHasRow(dts))
            {
                DataRow dr = dts.Rows[0];
                _tempVip = Regent.Generic.GenericObject.ConvertToString(dr["Vip"]);
                _surcharge = Regent.Generic.GenericObject.ConvertToDecimal(drPromoOpenVip["Surcharge"]);

                // The grade label is set whatever the effect state is. Only when EffectState is 2
                // does the VIP number go into txtVip and a discount get applied.
                bool IsStartUse = Regent.Generic.GenericObject.ConvertToInt(drPromoOpenVip["EffectState"]) == 2;
                _VipGrade = Regent.Generic.GenericObject.ConvertToString(dr["VipGrade"]);
                lblVipGrade.Text = _VipGrade;
                if (IsStartUse)
                {
                    txtVip.Text = _tempVip;

                    string DiscountWay = Regent.Generic.GenericObject.ConvertToString(drPromoOpenVip["WhetherTheDiscount"]);
                    // WhetherTheDiscount values that are empty, "1" or "0" apply the plain VIP
                    // price; "3" takes the path below. Any other value applies no discount, but
                    // totals are still recomputed.
                    if (string.IsNullOrEmpty(DiscountWay) || DiscountWay.Equals("1") || DiscountWay.Equals("0"))    //不打折或者95折
                    {
                        VIPCustomer();
                    }
                    //这里要临时将gvSales中其他促销完全放弃的状态
                    else if (DiscountWay.Equals("3"))
                    {
                        // Saves a copy of promoManager.DtTemp and points it at the live grid table
                        // so VIPCustomer works on the current rows. The copy is put back before
                        // SetPromoList and RefreshPrice run, so the promotion list is rebuilt from
                        // the saved temp table.
                        DataTable dt = promoManager.DtTemp.Copy();
                        promoManager.DtTemp = (DataTable)this.dgSales.DataSource;
                        VIPCustomer();
                        promoManager.DtTemp = dt;
                        SetPromoList();                        
                        RefreshPrice(this.dgSpromo.DataSource as DataTable);
                    }
                    SetTotal();
                }
            }
            else if (e.ObjectRegent.ToString() != "")
            {
                txtVip.Text = e.ObjectRegent.ToString();
                VIPCustomer();
                SetTotal();
            }
        }

        /// <summary>
        /// Returns true when any promotion attached to goods in the sale has CantUseValueCard set
        /// to "1". Promotions are matched at three levels: goods, goods plus colour, and goods plus
        /// colour, long and size. Only detail rows with a nonzero Amount count. Once res becomes
        /// true it stays true, though the later tables are still queried.
        /// </summary>
        private bool GetPromoCantUseValueCard()
        {
            bool res = false;
            if (_DtGoodsPromoInfo != null)
            {
                // This join compares trimmed Goods_No and GoodsId strings, so trailing spaces on
                // either side still match.
                var query = _DtGoodsPromoInfo.AsEnumerable().Join(
                        _SaleInof.SaleDetail.AsEnumerable(),
                        t1 => t1.Field<string>("Goods_No").Trim(),
                        t2 => t2.Field<string>("GoodsId").Trim(),
                        (t1, t2) => new { t1, t2 })
                        .Where(a => a.t2.Field<decimal>("Amount") != 0.0M)
                        .Select(a => new {
                            SpromoID = a.t1.Field<string>("SpromoID")
                        }).ToList();
                
                // One property lookup is made for each joined pair, so a promotion matching
                // several detail rows may be looked up more than once. The loop stops at the first
                // "1".
                foreach (var q in query)
                {
                    var propValue = Regent.LocalBusiness.SPromoEx.GetPropValue(q.SpromoID, "CantUseValueCard");
                    if (propValue == "1")
                    {
                        res = true;
                        break;
                    }
                }
            }

            if (_DtGoodsPromoInfoByColorID != null)
            {
                // The composite keys are anonymous objects built from the raw column values, so
                // here the values are compared as stored, without trimming.
                var query = _DtGoodsPromoInfoByColorID.AsEnumerable().Join(
                        _SaleInof.SaleDetail.AsEnumerable(),
                        t1 => new { Goods_No = t1["Goods_No"], ColorId = t1["ColorID"] },
                        t2 => new { Goods_No = t2["GoodsId"], ColorId = t2["ColorId"] },
                        (t1, t2) => new { t1, t2 })
                        .Where(a => a.t2.Field<decimal>("Amount") != 0.0M)
                        .Select(a => new {
                            SpromoID = a.t1.Field<string>("SpromoID")
                        }).ToList();

                foreach (var q in query)
                {
                    var propValue = Regent.LocalBusiness.SPromoEx.GetPropValue(q.SpromoID, "CantUseValueCard");
                    if (propValue == "1")
                    {
                        res = true;
                        break;
                    }
                }
            }

            if (_DtGoodsPromoInfoBySize != null)
            {
                // The size-level join also needs long and size to match, taking them from the
                // promotion's Long and Size and the detail's GoodsLong and GoodsSize.
                var query = _DtGoodsPromoInfoBySize.AsEnumerable().Join(
                        _SaleInof.SaleDetail.AsEnumerable(),
                        t1 => new { Goods_No = t1["Goods_No"], ColorId = t1["ColorID"], GoodsLong = t1["Long"], GoodsSize = t1["Size"] },
                        t2 => new { Goods_No = t2["GoodsId"], ColorId = t2["ColorId"], GoodsLong = t2["GoodsLong"], GoodsSize = t2["GoodsSize"] },
                        (t1, t2) => new { t1, t2 })
                        .Where(a => a.t2.Field<decimal>("Amount") != 0.0M)
                        .Select(a => new {
                            SpromoID = a.t1.Field<string>("SpromoID")
                        }).ToList();

                foreach (var q in query)
                {
                    var propValue = Regent.LocalBusiness.SPromoEx.GetPropValue(q.SpromoID, "CantUseValueCard");
                    if (propValue == "1")
                    {
                        res = true;
                        break;
                    }
                }

            }
            return res;

        }

        /// <summary>
        /// Returns true when some promotion row with CantUseTokenCoil "1" has matching goods in the
        /// sale detail. Unlike the value-card check, the Amount is not looked at. The colour-level
        /// table is searched only if the goods level found nothing, and the size level only if both
        /// found nothing.
        /// </summary>
        private bool GetPromoCantUseTokenCoil()
        {
            bool res = false;

            if (_DtGoodsPromoInfo != null)
            {
                foreach (DataRow dr in _DtGoodsPromoInfo.Rows)
                {
                    string SpromoID = dr["SpromoID"].ToString();
                    if (!string.IsNullOrEmpty(SpromoID))
                    {
                        string propValue = Regent.LocalBusiness.SPromoEx.GetPropValue(SpromoID, "CantUseTokenCoil");
                        if (propValue == "1")
                        {
                            // When SaleDetail is null, no goods check is made and the flagged
                            // promotion alone makes the result true.
                            if (_SaleInof.SaleDetail != null)
                            {
                                // A flagged promotion whose goods are not in the sale is skipped,
                                // and the search goes on with the next promotion row.
                                DataRow[] drGoods = _SaleInof.SaleDetail.Select("GoodsID = '" + dr["Goods_No"] + "'");
                                if (drGoods.Length == 0)
                                {
                                    //当前购物中没有此对应的货品
                                    continue;
                                }
                            }
                            res = true;
                            break;
                        }
                    }
                }
            }
            if (!res)
            {
                if (_DtGoodsPromoInfoByColorID != null)
                {
                    foreach (DataRow dr in _DtGoodsPromoInfoByColorID.Rows)
                    {
                        string SpromoID = dr["SpromoID"].ToString();
                        if (!string.IsNullOrEmpty(SpromoID))
                        {
                            string propValue = Regent.LocalBusiness.SPromoEx.GetPropValue(SpromoID, "CantUseTokenCoil");
                            if (propValue == "1")
                            {
                                if (_SaleInof.SaleDetail != null)
                                {
                                    // dr["colorId"] reaches the ColorID column because DataRow
                                    // column lookup falls back to a case-insensitive match.
                                    DataRow[] drGoods = _SaleInof.SaleDetail.Select("GoodsID = '" + dr["Goods_No"] + "' AND ColorID = '"+dr["colorId"]+"'");
                                    if (drGoods.Length == 0)
                                    {
                                        //当前购物中没有此对应的货品
                                        continue;
                                    }
                                }
                                res = true;
                                break;
                            }
                        }
                    }
                }
            }

            if (!res)
            {
                if (_DtGoodsPromoInfoBySize != null)
                {
                    foreach (DataRow dr in _DtGoodsPromoInfoBySize.Rows)
                    {
                        string SpromoID = dr["SpromoID"].ToString();
                        if (!string.IsNullOrEmpty(SpromoID))
                        {
                            string propValue = Regent.LocalBusiness.SPromoEx.GetPropValue(SpromoID, "CantUseTokenCoil");
                            if (propValue == "1")
                            {
                                if (_SaleInof.SaleDetail != null)
                                {
                                    // The size-level filter needs goods, colour, long and size all
                                    // equal for the promotion to count.
                                    DataRow[] drGoods = _SaleInof.SaleDetail.Select("GoodsID = '" + dr["Goods_No"] + "' AND ColorID = '" + dr["colorId"] + "' AND GoodsLong='" + dr["Long"] + "' AND GoodsSize = '" + dr["Size"] + "'");
                                    if (drGoods.Length == 0)
                                    {
                                        //当前购物中没有此对应的货品
                                        continue;
                                    }
                                }
                                res = true;
                                break;
                            }
                        }
                    }
                }
            }
            return res;

        }

        /// <summary>
        /// Applies when the detail's net Integral is negative and the VIP's current integral cannot
        /// cover it. The shortfall (difIntegral) is spread over the rows whose lSale is exactly
        /// '退货', in proportion to their integral. Each row's Amount then rises by its share times
        /// its amount per integral point, and the added money is added to amount.
        /// </summary>
        public void RecalPriceWhenNotEnoughIntegral(DataTable dtDetail, ref decimal difIntegral, ref decimal amount)
        {
            // Without a VIP number or an Integral column, the method returns with difIntegral and
            // amount unchanged.
            if (txtVip.Text.Trim() == string.Empty || !dtDetail.Columns.Contains("Integral"))
            {
                return;
            }
            decimal VipIntegral = Torvoza.Vip.Agent.CustomerVip.GetIntegral(txtVip.Text.Trim());
            decimal ToTalIntegral = Regent.Generic.GenericObject.ConvertToDecimal(dtDetail.Compute("SUM(Integral)", ""));
            // Example: the VIP has 30, the total is -50, so difIntegral is 20. Return rows with
            // -40 and -20 give a ReturnTotalIntegral of -60, and the first row's share is
            // Math.Round(-40 / -60 * 20, 2) = 13.33.
            if (ToTalIntegral < 0 && VipIntegral < Math.Abs(ToTalIntegral))
            {
                difIntegral = Math.Abs(ToTalIntegral) - VipIntegral;

                DataRow[] return_rows = dtDetail.Select("lSale='退货'");
                decimal ReturnTotalIntegral = Regent.Generic.GenericObject.ConvertToDecimal(dtDetail.Compute("SUM(Integral)", "lSale='退货'"));
                decimal sumIntegral;
                sumIntegral = 0; //已回算的积分

                for (int i = 0; i < return_rows.Length; i++)
                {
                    decimal returnIntegral = Regent.Generic.GenericObject.ConvertToDecimal(return_rows[i]["Integral"]);
                    // UnitAmount is the money per integral point. A row with Amount -400 and
                    // Integral -40 gives 10, so its 13.33 share adds Math.Round(133.3, 2) =
                    // 133.30, making the Amount -266.70. A row with zero integral gets 0 and no
                    // money change.
                    decimal UnitAmount = returnIntegral == 0 ? 0 : Regent.Generic.GenericObject.ConvertToDecimal(return_rows[i]["Amount"]) / returnIntegral;
                    decimal ReCalIntegral;
                    ReCalIntegral = 0;

                    // Every row but the last gets a rounded proportional share. The last row takes
                    // whatever remains, so the shares add up exactly to difIntegral; in the
                    // example the second row gets 20 - 13.33 = 6.67.
                    if (i != return_rows.Length - 1)
                    {
                        ReCalIntegral = ReturnTotalIntegral == 0 ? 0 : Math.Round(returnIntegral / ReturnTotalIntegral * difIntegral, 2);
                        sumIntegral += ReCalIntegral;
                    }
                    else
                    {
                        ReCalIntegral = difIntegral - sumIntegral;
                    }
                    return_rows[i]["Integral"] = returnIntegral + ReCalIntegral;
                    return_rows[i]["Amount"] = Regent.Generic.GenericObject.ConvertToDecimal(return_rows[i]["Amount"]) + Math.Round(UnitAmount * ReCalIntegral, 2);
                    // The unit price is recomputed as Amount / Quantity, and the discount as that
                    // price / RetailPrice. Both pass through the option-based rounding helpers,
                    // and the discount uses the price just written.
                    return_rows[i]["RetailPriceUP"] = GetDiscountPriceByOptions(Regent.Generic.GenericObject.ConvertToDecimal(return_rows[i]["Amount"]) / Regent.Generic.GenericObject.ConvertToDecimal(return_rows[i]["Quantity"]));
                    return_rows[i]["Discount"] = GetDiscountDigitByOptions(Regent.Generic.GenericObject.ConvertToDecimal(return_rows[i]["RetailPriceUP"]) / Regent.Generic.GenericObject.ConvertToDecimal(return_rows[i]["RetailPrice"]));

                    // The same rounded increment written to the row is added to amount, so the
                    // caller's total matches the sum of the row changes.
                    amount = amount + Math.Round(UnitAmount * ReCalIntegral, 2);
                }
            }
        }

        /// <summary>
        /// Prints or previews the sale bill according to several options. It returns early for
        /// orders when PosNotPrintCOrder is "1", and skips everything when NotViewAndPrint is "1".
        /// The shop's Cust_PrintSmallNote option must be "1" and the local PrintSaleBill setting
        /// true. Normal sales load local data by _Manual_ID; order mode loads the order by BillNo.
        /// </summary>
        private void PrintSaleBill(string BillNo, DataTable dtPosCheck, string cheng, decimal currentVipAmount, decimal currentVipIntegral)
        {
            if (_isFromOrder && _WsRegentGeneric.GetOptions("PosNotPrintCOrder") == "1")
            { return; }  
        

            if (_WsRegentGeneric.GetOptions("NotViewAndPrint").Trim() != "1")      //不预览不打印
            {
                bool printConsumerSlip = true;
                printConsumerSlip = ChannelOptions.GetCustomerValue(Torvoza.Common.GlobalObject.ShopID, "Cust_PrintSmallNote") == "1";

                // A negative ReturnID from the module service only shows its message; printing
                // still goes on.
                if (_WsRegentModule.ReturnID < 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(_WsRegentModule.ReturnMessage, "",
                                     MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                bool isPrint = true;
                isPrint = Convert.ToBoolean(_LocalGeneric.GetValue("PrintSaleBill", true));

                if ((isPrint) && (printConsumerSlip))
                {               
                    DataSet dsPrintData = new DataSet();

                    // Normal mode builds the data from the local store keyed by _Manual_ID, not by
                    // BillNo.
                    if (!this._CheckOrderMode)
                    {
                        dsPrintData = Regent.Common.Utility.GetDataSourceFromLocal(_Manual_ID);
                    

                        // Barcodes are added only when PosIsPrintBarCode is "1" and the terminal
                        // is online. A copy of CheckDetail has goodsSize renamed to Size for the
                        // batch lookup, and the original table gets a new BarCode column.
                        if (_WsRegentGeneric.GetOptions("PosIsPrintBarCode").Trim() == "1" && !Regent.Generic.GenericObject.IsOffline)
                        {
                            DataTable dt = dsPrintData.Tables["CheckDetail"].Copy();
                            dt.Columns["goodsSize"].ColumnName = "Size";

                            DataSet ds = new DataSet();
                            ds.Tables.Add(dt);

                            DataSet dsbarcode = Torvoza.Fgs.Agent.BarCode.GetBarcodeByBatch(ds);

                            dsPrintData.Tables["CheckDetail"].Columns.Add(new DataColumn("BarCode", typeof(string)));

                            foreach (DataRow dr in dsPrintData.Tables["CheckDetail"].Rows)
                            {
                                string sGoods_No = System.Convert.ToString(dr["goods_no"]).Trim();
                                string sColorID = System.Convert.ToString(dr["colorId"]).Trim();
                                string sLong = System.Convert.ToString(dr["long"]).Trim();
                                string sSize = System.Convert.ToString(dr["goodsSize"]).Trim();

                                // Each detail row is matched on trimmed goods, colour, long and
                                // size, and the first match wins. A row with no match keeps a null
                                // BarCode.
                                string query = string.Format(" Goods_No = '{0}' and  ColorID = '{1}' and Long = '{2}' and Size = '{3}'", sGoods_No, sColorID, sLong, sSize);
                                DataRow[] drb = dsbarcode.Tables[0].Select(query);
                                if (drb.Length > 0)
                                {
                                    dr["BarCode"] = drb[0]["Barcode"];
                                }
                            }
                        }
                        // CurrentVipIntegral is added after the merge and written to row 0 of
                        // Check, so the merged data must contain at least one Check row.
                        dsPrintData = Regent.Common.Utility.MergePringData(dsPrintData);
                        dsPrintData.Tables["Check"].Columns.Add("CurrentVipIntegral", typeof(decimal));
                        dsPrintData.Tables["Check"].Rows[0]["CurrentVipIntegral"] = currentVipIntegral;
                    }
                    else
                    {
                        dsPrintData = Torvoza.Fgs.Agent.CheckOrder.GetDataForSizeVertical(BillNo, Torvoza.Fgs.Agent.FgsService.OrderType.Kob);
                    }
                    if (!this._CheckOrderMode)
                    {
                        #region 是否启用外部接口

                        // Only in normal mode, an IPrintBillExpand plugin, if found, may change
                        // dsPrintData in place before the template is chosen. A wait dialog is
                        // shown for one second first.
                        PluginManager.PluginManager pluginManager = new PluginManager.PluginManager();
                        object obj = pluginManager.GetPluginFunction(typeof(IPrintBillExpand).Name); //优先使用外部扩展接口
                        IPrintBillExpand ipb = (IPrintBillExpand)obj;
                        if (ipb != null)
                        {
                            using (new WaitDialogForm("正在获以外接小票程序.", "请稍候"))
                            {
                                Thread.Sleep(1000);
                            }
                            ipb.UpdatePrintData(true, dsPrintData, null); //增加支付流水信息参数
                        }
                        #endregion
                    }
                    //对存于应用程序中的路径所对应的文件进行打印
                    bool isSchema = false;                     
                    //如果渠道没有定制小票模板，则使用默认的小票模板
                    string strPrintSaleBillTemplatDefined = Torvoza.Core.ConvertService.ConvertToString(Regent.LocalBusiness.ChannelOptions.GetCustomerValue(Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID, "Cust_PrintSmallTemplate")).Trim();
                    // A channel template that resolves to a file sets isSchema and keeps the name
                    // without its extension. A channel template that does not resolve leaves the
                    // name empty, so nothing is printed. Without a channel template, the default
                    // is resolved only to confirm it exists, and isSchema stays false.
                    string reportTemplateName = ""; 
                    if (!string.IsNullOrWhiteSpace(strPrintSaleBillTemplatDefined))
                    {
                        reportTemplateName = Regent.PosOne.Utility.checkPrintSchemaTemplateFile(strPrintSaleBillTemplatDefined);
                        if (!string.IsNullOrWhiteSpace(reportTemplateName))
                        {
                            isSchema = true;
                            reportTemplateName = System.IO.Path.GetFileNameWithoutExtension(reportTemplateName);
                        }    
                    }
                    else
                    {
                        reportTemplateName =  Regent.PosOne.Utility.checkPrintSchemaTemplateFile(string.Format("{0}{1}", Print.Module.Pos, "SizeVertical"));
                        reportTemplateName = System.IO.Path.GetFileNameWithoutExtension(reportTemplateName);

                    }
                    
                    // Returns without printing when no template file could be resolved.
                    if (string.IsNullOrWhiteSpace(reportTemplateName)) return;
                

                    // A copy count of 0 is treated as one copy.
                    int intPrintCopies = Torvoza.Core.ConvertService.ConvertToInt(Regent.LocalBusiness.ChannelOptions.GetCustomerValue(Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID, "Cust_POSPrintSaleBillCount"));
                    if (intPrintCopies == 0) intPrintCopies = 1;

                    // In preview mode the same data is previewed once per copy and PaperRemarks is
                    // not set. In order mode the non-schema path uses the CheckOrderSizeVertical
                    // template.
                    if (_WsRegentGeneric.GetOptions("PosPrintView").Trim() == "1")
                    {
                        for (int i = 1; i <= intPrintCopies; i++)
                        {
                            if (isSchema)
                                Print.ModulePrint.ShowPrintPreview(reportTemplateName, string.Empty, dsPrintData, "打印");
                            else
                            {
                                if (!_CheckOrderMode)
                                {
                                    Print.ModulePrint.ShowPrintPreview(Regent.Print.Module.Pos, "SizeVertical",
                                       dsPrintData, "打印");
                                }
                                else 
                                {
                                    Print.ModulePrint.ShowPrintPreview("CheckOrderSizeVertical", "", dsPrintData, "打印");
                                }
                            }                               
                        }
                    }
                    else
                    {
                        // In direct print, only the first copy carries the "顾客联" remark; later
                        // copies clear it. With two copies, the first prints with the remark and
                        // the second without. The Check or CheckOrder table must have a
                        // PaperRemarks column.
                        for (int i = 1; i <= intPrintCopies; i++)
                        {
                            if (!_CheckOrderMode)
                            {
                                if (i == 1)
                                {
                                    dsPrintData.Tables["Check"].Rows[0]["PaperRemarks"] = "顾客联";
                                }
                                else
                                {
                                    dsPrintData.Tables["Check"].Rows[0]["PaperRemarks"] = "";
                                }
                            }
                            else
                            {
                                if (i == 1)
                                {
                                    dsPrintData.Tables["CheckOrder"].Rows[0]["PaperRemarks"] = "顾客联";
                                }
                                else
                                {
                                    dsPrintData.Tables["CheckOrder"].Rows[0]["PaperRemarks"] = "";
                                }
                            }
                            // A resolved channel template is printed by its name. Otherwise the
                            // default module template is used, or CheckOrderSizeVertical in order
                            // mode.
                            if (isSchema)
                                Print.ModulePrint.DirectPrint(reportTemplateName, string.Empty, dsPrintData);
                            else
                            {
                                if (!_CheckOrderMode)
                                {
                                    Print.ModulePrint.DirectPrint(Regent.Print.Module.Pos, "SizeVertical",
                                     dsPrintData);
                                }
                                else 
                                {
                                    Print.ModulePrint.DirectPrint("CheckOrderSizeVertical", "", dsPrintData);
                                }
                            }                            
                        }
                    }                    
                }
            }
        }

        /// <summary>
        /// BeginInvoke queues the message box on the form's UI thread and returns at once, so
        /// callers on other threads do not wait for the user to close the message.
        /// </summary>
        private void ShowMessage(String mes)
        {
            del showMes = () =>
            {
                Regent.Common.Utility.ShowMessage(mes, "提示");
            };

            this.BeginInvoke(showMes);
        }

    }
}
