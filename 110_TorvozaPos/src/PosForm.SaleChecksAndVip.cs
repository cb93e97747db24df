/*
 * Runs the checks made before a POS sale is paid, and loads a typed VIP card into the sale form.
 * CheckStockWhenPay totals the sale grid's quantities per goods, color, long and size, then
 * compares each total with shop stock minus local check quantities. CheckInputSalesman,
 * CheckInputSaleScale, CheckReturn and CheckBrand each return false to stop the caller from going
 * on. VIPCustomer takes the number in txtVip, refreshes the card from the server, maps an
 * encrypted number to the real one, and verifies the card. It then hands the card row to
 * SetVipBinding, which binds it to the labels and fills the receiver fields. ClearVip resets the
 * shared VIP state (_dtVipInfo, isEnterVip, vipNoOfEnter and the bound controls), and every failed
 * check in VIPCustomer calls it except the password dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Regent.Common;
using Regent.Generic;
using DevExpress.LookAndFeel;
using Torvoza.Eip;
using Torvoza.Core;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Regent.Generic;
using System.Data;
using System.Linq;
using System.Collections;
using Regent.Common;

namespace Torvoza.Pos
{
    public partial class PosForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 检查库存数量满足分销订单的出货量
        /// </summary>
        /// <returns></returns>
        public bool CheckStockWhenPay()
        {
            // Returning true here means payment may go ahead: no stock check is made when stock
            // checking is off or the form is in check-order mode.
            if (IsCheckStock() == false) return true;
            if (_CheckOrderMode) return true;

            // Assumes the sales grid is bound directly to a DataTable; the cast fails for any
            // other data source.
            DataTable DtSale = (DataTable)dgSales.DataSource;
            DataTable DtTemp = new DataTable();
            DataTable StockDate = null;
            DataRow[] DrGoods;
            string filter = "";


            DtTemp.Columns.Add("Goods_No", typeof(string));
            DtTemp.Columns.Add("ColorId", typeof(string));
            DtTemp.Columns.Add("Long", typeof(string));
            DtTemp.Columns.Add("Size", typeof(string));
            DtTemp.Columns.Add("CurQty", typeof(decimal));
            DtTemp.Columns.Add("StockQty", typeof(decimal));
            // DiffQty is an expression column, so it recomputes whenever StockQty or CurQty
            // changes and treats nulls as 0. For example, CurQty 3 and StockQty 2 give -1, which
            // the filter further down flags as a shortfall.
            DtTemp.Columns.Add("DiffQty", typeof(decimal), "Isnull(StockQty,0) - IsNull(CurQty,0)");

            //按货号颜色尺码合计数量
            foreach (DataRow drSale in DtSale.Rows)
            {
                // Only rows with an empty or "0" SaleTypeID count toward stock demand; rows of
                // every other sale type are left out of the totals.
                if (string.IsNullOrEmpty(GenericObject.ConvertToString(drSale["SaleTypeID"])) || GenericObject.ConvertToString(drSale["SaleTypeID"]).Equals("0"))
                {
                    // The key is goods, color, long and size together, so several sale lines of
                    // the same item fall into one DtTemp row.
                    filter = string.Format("Goods_No = '{0}' and ColorID = '{1}' and Long = '{2}' and Size = '{3}'",
                    drSale["GoodsId"].ToString(), drSale["ColorId"].ToString(), drSale["GoodsLong"].ToString(), drSale["GoodsSize"].ToString());
                    DrGoods = DtTemp.Select(filter);
                    DataRow drNew;
                    if (DrGoods.Length == 0)
                    {
                        drNew = DtTemp.NewRow();
                        // The new row is added to the table before its fields are set; the later
                        // Select calls can find it either way.
                        DtTemp.Rows.Add(drNew);
                        drNew["Goods_No"] = drSale["GoodsId"];
                        drNew["ColorId"] = drSale["ColorId"];
                        drNew["Long"] = drSale["GoodsLong"];
                        drNew["Size"] = drSale["GoodsSize"];
                        drNew["CurQty"] = GenericObject.ConvertToDecimal(drSale["Quantity"]);
                    }
                    else
                    {
                        drNew = DrGoods[0];
                        // Example: two sale lines of the same item with quantities 2 and 1 end as
                        // one row with CurQty 3.
                        drNew["CurQty"] = GenericObject.ConvertToDecimal(drNew["CurQty"]) + GenericObject.ConvertToDecimal(drSale["Quantity"]);
                    }
                }
            }

            foreach (DataRow drTemp in DtTemp.Rows)
            {
                string GoodsNo = drTemp["Goods_No"].ToString();
                string ColorID = drTemp["ColorId"].ToString();
                string Long = drTemp["Long"].ToString();
                string SizeSign = drTemp["Size"].ToString();
                // The size sign is turned into a size field name for the server stock lookups,
                // while the local check lookup further down still uses the raw sign.
                string SizeName = _WsRegentGeneric.GetSizeFieldName(GoodsNo, SizeSign);

                //获取当前库存数量
                decimal Quantity;
                // Option IsSaveToTempTable chooses a single web-service call that returns the
                // quantity. Otherwise a stock table for the goods is fetched and the cell for this
                // color, long and size is read from it.
                if (_WsRegentGeneric.GetOptions("IsSaveToTempTable").Trim() == "1")
                {
                    Quantity = _WsRegentModule.GetCustomerStockByGoodsExByDecimal(GlobalRegent.GlobalRegentObject.ShopID, GoodsNo, ColorID, Long, SizeName, "2");
                }
                else
                {
                    // Reads row 0 of _DtMainTable, so the main table must hold at least one row
                    // here; a non-empty CheckOrderID limits the stock query to that check order.
                    if (!string.IsNullOrEmpty(_DtMainTable.Rows[0]["CheckOrderID"].ToString()))
                    {
                        StockDate = Torvoza.Fgs.Agent.Stock.GetCustomerStock(GlobalRegent.GlobalRegentObject.ShopID, GoodsNo, _DtMainTable.Rows[0]["CheckOrderID"].ToString()).Tables[0];
                    }
                    else
                    {
                        StockDate = Torvoza.Fgs.Agent.Stock.GetCustomerStock(GlobalRegent.GlobalRegentObject.ShopID, GoodsNo).Tables[0];
                    }
                    Quantity = GetShopStockQtyByDataTable(StockDate, ColorID, Long, SizeName);
                }
                
                //减去本地核销数量
                decimal LocalQty = 0;
                LocalQty = _LocalCheck.GetLocalCheckQuantityByDecimal(GlobalRegent.GlobalRegentObject.ShopID, GoodsNo, ColorID, Long, SizeSign);
                // Stored stock is what is left after local checks. Example: stock 5 minus local 2
                // gives StockQty 3; with CurQty 4, DiffQty becomes -1.
                drTemp["StockQty"] = Quantity - LocalQty;
            }
            DataView DvCheck = new DataView(DtTemp);
            // The filter runs on the computed DiffQty column, so it keeps only items whose stock
            // falls short.
            DvCheck.RowFilter = "DiffQty < 0";

            //判断库存是否满足，如果不满足，则返回false，提示出来
            if (DvCheck.Count > 0)
            {
                // ToTable copies only the short rows into the modal list. Returning false after
                // the dialog closes stops the payment.
                FormGridViewer FG = new FormGridViewer(DvCheck.ToTable());
                FG.Text = "库存不足货品列表";
                FG.FieldListStrings = "Goods_No,ColorId,Long,Size,CurQty,StockQty,DiffQty";
                FG.FieldCaptionListStrings = "货号,颜色,内长,尺码,核销数量,库存数量,不足数量";
                FG.ShowDialog();
                FG.Dispose();
                return false;
            }

            return true;
        }

        /// <summary>
        /// When customer option Cust_MustBuisnessManID is "1", every sales grid row must have a
        /// BuisnessMan value. Any row in _DtCheckScale skips that rule and lets the sale pass.
        /// </summary>
        private bool CheckInputSalesman()
        {
            string InputManCfg = Regent.LocalBusiness.ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_MustBuisnessManID");
            if (InputManCfg.Trim() == "1")
            {
                if (_DtCheckScale != null)
                {
                    if (_DtCheckScale.Rows.Count > 0)
                    {
                        return true;
                    }
                }
                string sMessage = "";
                bool bReturn = false;
                for (int i = 0; i < gvSales.RowCount; i++)
                {
                    // Row indexes come from the grid view, so the numbers reported are the row
                    // positions the cashier sees, counted from 1.
                    if (gvSales.GetRowCellValue(i, "BuisnessMan").ToString().Trim() == "")
                    {
                        // Example: blank salesman on rows 0 and 2 builds "1 3 ", and the localized
                        // caption text is appended before the message is shown.
                        sMessage += (i + 1).ToString() + " ";
                        bReturn = true;
                    }
                }
                if (bReturn)
                {
                    sMessage += GetCaption("HangYingYeYuanms");
                    XtraMessageBox.Show(sMessage, GetCaption("NoticeMessage"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;

                }
            }
            return true;
        }

        /// <summary>
        /// First marks _SaleInof as a return-by-bill or a change-by-bill, from ReturnType in the
        /// first "Check" row (0 means return, any other value means change). Then, under option 1
        /// or 2, it may open the sale-scale dialog. Only option "2" can make this return false.
        /// </summary>
        private bool CheckInputSaleScale()
        {
            bool ret = true;
            if (_DsReturnByBill != null && _DsReturnByBill.Tables["Check"].Rows.Count > 0)
            {
                if (GenericObject.ConvertToInt(_DsReturnByBill.Tables["Check"].Rows[0]["ReturnType"]) == 0)
                    _SaleInof.IsReturnByBill = true;
                else
                    _SaleInof.IsChangeByBill = true;
            }
            // Opening the dialog also needs the PosShowCheckScale11 right and an enabled
            // btnCheckSchale button. Without the right the forced entry is skipped, as the note
            // below says.
            string cfg = Regent.LocalBusiness.ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_MustInputSaleScale").Trim();
            //如果配置了强制录入，而且没有权限则跳过强制录入，配置了强制录入又跳出的就走口头回访，将标识置为导购不录
            if ((cfg == "1" || cfg == "2") && GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowCheckScale11"))
            {
                if (btnCheckSchale.Enabled == true)
                {
                    //在刷退货单的情况下，先暂存之前的信息，再清空
                    bool clearChangeByBill = false;
                    DataTable Dtback = null;//回访信息暂存
                    // For a change-by-bill whose scale has not been edited, the current
                    // _DtCheckScale is copied and emptied, so the dialog opens blank.
                    if (_SaleInof.IsChangeByBill && !_IsModifyCheckScale)
                    {
                        clearChangeByBill = true;
                        Dtback = _DtCheckScale.Copy();
                        _DtCheckScale.Clear();
                    }
                    // Runs the button's click handler directly, so the dialog sets
                    // _IsModifyCheckScale exactly as a real click would.
                    btnCheckSchale_Click(null, null);
                    // If the dialog left the scale unedited, the saved copy is put back. If it was
                    // edited, the dialog's new table is kept.
                    if (clearChangeByBill && !_IsModifyCheckScale)
                    {
                        _DtCheckScale = Dtback;
                    }
                    // Under option "2" an unedited scale blocks the sale. Under option "1" the
                    // dialog is only offered.
                    if (cfg == "2" && (!_IsModifyCheckScale))
                    {
                        ret = false;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Applies only when a VIP number is entered and option PosMustRetailReturn is "1". Then
        /// any sale row whose lSale status counts as a return blocks the sale, pointing to the
        /// separate return module.
        /// </summary>
        private bool CheckReturn()
        {
            if (txtVip.Text.Trim() == "")
                return true;

            if (_WsRegentGeneric.GetOptions("PosMustRetailReturn").Trim() != "1")
                return true;

            DataTable dt = (DataTable)dgSales.DataSource;
            foreach (DataRow dr in dt.Rows)
            {
                if (IsReturnGood(GenericObject.ConvertToString(dr["lSale"])))
                {
                    MessageBox.Show("已刷VIP卡，不能退货，请到零售退换货模块退货。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Collects the distinct Brand values of the sales rows and returns true only when there is
        /// exactly one. Example: brands A, A, B give two entries, so the result is false; an empty
        /// grid gives zero entries and also false.
        /// </summary>
        private bool CheckBrand()
        {
            DataTable dt = (DataTable)dgSales.DataSource;
            ArrayList brands = new ArrayList();
            string brand = "";
            foreach (DataRow dr in dt.Rows)
            {
                brand = GenericObject.ConvertToString(dr["Brand"]);
                if (brands.IndexOf(brand) == -1)
                {
                    brands.Add(brand);
                }
            }
            return brands.Count == 1;
        }

        /// <summary>
        /// Binds the first row of the given VIP table to the form. A copy is kept in _dtVipInfo so
        /// later changes to dt do not reach it.
        /// </summary>
        private void SetVipBinding(DataTable dt)
        {
            ClearVip();
            _dtVipInfo = dt.Copy();

            // Balance and points are fetched only online and only when the points layout item is
            // shown; otherwise both stay blank from ClearVip.
            if (!GenericObject.IsOffline && lciIntegral.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                // The balance is rounded to two decimals, so 10.456 shows as 10.46.
                lblBalance.Text = Math.Round(Torvoza.Vip.Agent.CustomerVip.GetAmount(dt.Rows[0]["Vip"].ToString()), 2).ToString();

                string Cust_PosCheckVipIntegralDataApi = string.Empty;
                // In SaleControl mode the points-API option is read from local channel options; in
                // any other mode it comes from the Eip channel settings.
                if (GlobalRegent.VersionMode == VersionMode.SaleControl)
                    Cust_PosCheckVipIntegralDataApi = Regent.LocalBusiness.ChannelOptions.GetCustomerValue(Torvoza.Common.GlobalObject.ShopID, "Cust_PosCheckVipIntegralDataApi");
                else
                    Cust_PosCheckVipIntegralDataApi = Torvoza.Eip.BusinessCommon.GetChannelOption("Cust_PosCheckVipIntegralDataApi", Torvoza.Common.GlobalObject.ShopID);

                // A non-zero option picks an external points API by its type number; zero reads
                // points from the VIP service directly.
                if (GenericObject.ConvertToInt(Cust_PosCheckVipIntegralDataApi) != 0)
                {
                    // If no class name is found or the factory returns null, lblIntegral keeps the
                    // blank text set by ClearVip.
                    string apiClassName = GetApiClassName(GenericObject.ConvertToInt(Cust_PosCheckVipIntegralDataApi));
                    if (!string.IsNullOrWhiteSpace(apiClassName))
                    {
                        ITokenCoilApiExtend tokenCoilApiExtend = TokenCoilApiFactory.GetTokenCoilVipDataApi(apiClassName);
                        if (tokenCoilApiExtend != null)
                        {
                            tokenCoilApiExtend.VIP = dt.Rows[0]["Vip"].ToString().Trim();

                            Dictionary<string, object> args = new Dictionary<string, object> { { "MobileTel", dt.Rows[0]["MobileTel"].ToString().Trim() } };
                            tokenCoilApiExtend.Args = args;
                            ResultDataSet resultDataSet = tokenCoilApiExtend.GetVipDataByApi();
                            // The API result is used only when the code is Success, the message is
                            // empty and the first result table has rows. Any other outcome shows 0
                            // points and the API's message.
                            if (resultDataSet.Code == (int)ResultCode.Success && resultDataSet.Message == string.Empty && resultDataSet.Result != null && resultDataSet.Result.Tables[0].Rows.Count > 0)
                            {
                                lblIntegral.Text = ConvertService.ConvertToString(resultDataSet.Result.Tables["CustomerVip"].Rows[0]["Integral"]);
                            }
                            else
                            {
                                lblIntegral.Text = "0";
                                Utility.ShowMessage("调接口获取线上积分异常，详细信息：" + resultDataSet.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                }
                else
                {
                    lblIntegral.Text = Torvoza.Vip.Agent.CustomerVip.GetIntegral(dt.Rows[0]["Vip"].ToString()).ToString();
                }
            }

            // The bindings are added after ClearVip has removed the old ones; WinForms rejects a
            // second binding on the same control property.
            lblVipGrade.DataBindings.Add("Text", dt, "VipGrade");
            lblVipName.DataBindings.Add("Text", dt, "Name");

            layoutControlItem26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // The mobile number is shown only when option NotHideVIPInformation is "1" or the
            // card's Customer_ID equals the current shop, compared ignoring case. Otherwise a
            // localized no-permission text replaces it, and the birth date is bound in both cases.
            if (_WsRegentGeneric.GetOptions("NotHideVIPInformation") == "1" || GenericObject.ConvertToString(dt.Rows[0]["Customer_ID"]).Equals(Torvoza.Common.GlobalObject.ShopID, StringComparison.OrdinalIgnoreCase))
            {
                txtMobile.DataBindings.Add("Text", dt, "MobileTel");
                lblVipBirthdate.DataBindings.Add("Text", dt, "BirthDate");
            }
            else
            {
                txtMobile.Text = Torvoza.Eip.LanguageManager.GetLanguage("", "", "无权限");
                lblVipBirthdate.DataBindings.Add("Text", dt, "BirthDate");
                layoutControlItem26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            // Clears the editor's modified flag after the filling done here, so later code that
            // reads IsModified does not take this as a cashier edit.
            txtMobile.IsModified = false;

            // txtVip is bound last, and vipNoOfEnter below reads the number through this binding.
            txtVip.DataBindings.Add("EditValue", dt, "Vip");

            // isEnterVip and vipNoOfEnter record the loaded card for the rest of the form;
            // ClearVip resets them.
            isEnterVip = true;
            vipNoOfEnter = txtVip.Text.Trim();

            string saleType = GenericObject.ConvertToString(lueSaleStatus.EditValue);
            // Fills the receiver fields when the sale-type item is shown, when the form is in
            // check-order mode, or when the sale came from an order.
            if (!(lciSaleType.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Always && _CheckOrderMode == false) || _isFromOrder == true)
            {
                //从VIP卡取收货信息
                DataTable dtVip = null;
                // Online the record is read from the server with named columns. Offline it is read
                // from the local CustomerVip table, with single quotes in the number doubled for
                // the filter.
                if (!GenericObject.IsOffline)
                    dtVip = Com.Agent.Common.SelectTableDataByID("CustomerVip", "Name,MobileTel,Tel,Province,City,District,Address,PostalCode", "Vip", txtVip.Text);
                else
                    dtVip = Regent.LocalBusiness.GenericBusiness.GetTableData("customerVip", "*", string.Format("AND Vip='{0}'", txtVip.Text.Replace("'", "''")));
                if (Torvoza.Common.GenericCommon.IsHasRow(dtVip))
                {
                    txtReceiverName.Text = GenericObject.ConvertToString(dtVip.Rows[0]["Name"]);
                    txtReceiverMobile.Text = GenericObject.ConvertToString(dtVip.Rows[0]["MobileTel"]);
                    txtReceiverPhone.Text = GenericObject.ConvertToString(dtVip.Rows[0]["Tel"]);
                    txtReceiverAddress.Text = GenericObject.ConvertToString(dtVip.Rows[0]["Address"]);
                    // Province and District are read only if the returned table has those columns,
                    // while the other columns are read without a check.
                    if (dtVip.Columns.Contains("Province"))
                        cmbReceiverState.Text = GenericObject.ConvertToString(dtVip.Rows[0]["Province"]);
                    cmbReceiverCity.Text = GenericObject.ConvertToString(dtVip.Rows[0]["City"]);
                    if (dtVip.Columns.Contains("District"))
                        cmbReceiverDistrict.Text = GenericObject.ConvertToString(dtVip.Rows[0]["District"]);
                    txtReceiverZip.Text = GenericObject.ConvertToString(dtVip.Rows[0]["PostalCode"]);

                    // The post time defaults to the shop's business date, not the clock date.
                    dePostTime.DateTime = Torvoza.Common.GlobalObject.ShopDate;
                }
            }
        }

        /// <summary>
        /// Removes the bindings before blanking the texts and resets every field that SetVipBinding
        /// fills, so the next SetVipBinding can bind again without conflict.
        /// </summary>
        private void ClearVip()
        {
            _dtVipInfo = null;
            txtVip.DataBindings.Clear();
            lblVipBirthdate.DataBindings.Clear();
            lblVipGrade.DataBindings.Clear();
            lblVipName.DataBindings.Clear();
            txtMobile.DataBindings.Clear();

            lblVipBirthdate.Text = "";
            lblVipGrade.Text = "";
            lblVipName.Text = "";
            txtMobile.Text = "";
            txtVip.Text = "";
            lblIntegral.Text = "";
            lblBalance.Text = "";

            isEnterVip = false;
            vipNoOfEnter = "";
        }

        /// <summary>
        /// Checks and loads the card typed in txtVip, returning false after a message at the first
        /// failed step. Each step may rewrite txtVip.Text, and every later step uses the rewritten
        /// number. When it succeeds, the card is bound and prices and promotions are recalculated.
        /// </summary>
        public bool VIPCustomer()
        {
            //分销下载线上未入库的VIP新卡
            DataSet _ds = null;
            // Online, and only when the card was not picked by hand, an external download API can
            // be chosen by Cust_PosGetCustomerVipApi. Its class name is looked up in
            // DictTokenCoilApiClassName by ApiType.
            if (!GenericObject.IsOffline && !IsManualSelectVip)
            {
                //下载VIP卡资料
                string Cust_PosGetCustomerVipApi = Torvoza.Eip.BusinessCommon.GetChannelOption("Cust_PosGetCustomerVipApi", GlobalRegent.GlobalRegentObject.ShopID, "0");
                if (GenericObject.ConvertToInt(Cust_PosGetCustomerVipApi) != 0)
                {
                    string apiClassName = string.Empty;
                    DataTable apiTypeDt = Torvoza.Fgs.Agent.Generic.GetTableData("DictTokenCoilApiClassName", "ApiClassName", string.Format(" AND ApiType = {0}", GenericObject.ConvertToInt(Cust_PosGetCustomerVipApi))).Tables[0];
                    if (apiTypeDt.Rows.Count > 0)
                    {
                        apiClassName = GenericObject.ConvertToString(apiTypeDt.Rows[0][0]);
                    }

                    if (!string.IsNullOrWhiteSpace(apiClassName))
                    {
                        VIPExtendObject customervipExtend = VIPExtendFactory.GetCustomerVIPApi(apiClassName);
                        if (customervipExtend != null)
                        {
                            Dictionary<string, object> dicArgs = new Dictionary<string, object>();
                            dicArgs.Add("ScanType", (int)CustomerVipScanType.VipCard);
                            // A non-blank result replaces the typed number; per the comment above
                            // it is the encrypted VIP number.
                            string encryptVipNo = ConvertService.ConvertToString(customervipExtend.DownCustomerVipInfo(txtVip.Text.Trim(), dicArgs));
                            if (!string.IsNullOrWhiteSpace(encryptVipNo))
                            {
                                txtVip.Text = encryptVipNo;
                                _ds = Torvoza.Com.Agent.CustomerVip.NewDataForOfflineBySingle(txtVip.Text.Trim());
                                // The local copy follows the server: the card is written locally
                                // if the server returns rows, and deleted locally if it returns
                                // none.
                                if (_ds != null && _ds.Tables != null && _ds.Tables[0].Rows.Count > 0)
                                {
                                    localCustomerVip.WriteCustomerVip(_ds);
                                }
                                else
                                {
                                    Regent.LocalBusiness.CustomerVip.DeleteByVip(txtVip.Text);
                                }
                            }
                        }
                    }
                }
            }
            // The standard download runs only if _ds is still null, meaning the API step above did
            // not run or returned nothing. It uses the update plugin when one is installed, or
            // otherwise the same server-to-local copy.
            if (_WsRegentGeneric.GetOptions("DownloadVIP") != "1" && !GenericObject.IsOffline && _ds == null)
            {
                IPosUpdateVip utility = PosUpdateVipFactory.GetIPosUpdateVip();
                if (PosUpdateVipFactory.HasPlugin)
                {
                    utility.PosUpdateVip(txtVip.Text, false, null);
                }
                else
                {
                    _ds = Com.Agent.CustomerVip.NewDataForOfflineBySingle(txtVip.Text.Trim());
                    if (_ds != null && _ds.Tables != null && _ds.Tables[0].Rows.Count > 0)
                    {
                        localCustomerVip.WriteCustomerVip(_ds);
                    }
                    else
                    {
                        Regent.LocalBusiness.CustomerVip.DeleteByVip(txtVip.Text);
                    }
                }
            }

            // Option FindFromServerOfLocalNoHave turns on the server fallbacks used in several
            // steps below, and only while online.
            bool findFromLocal = (_WsRegentGeneric.GetOptions("FindFromServerOfLocalNoHave") == "1");
            //加密后的VipNo
            if (_WsRegentGeneric.GetOptions("AllowEncryptVIP").Trim() == "1" && !_IsLoadingVip)
            {
                DataTable dtVip = null;
                //原来是服务器端搜索，现修改为服务器基础资料下载到本机后，在本机查询
                dtVip = Regent.LocalBusiness.GenericBusiness.GetTableData("CustomerVip", "Vip", string.Format("AND EncryptVIP='{0}'", txtVip.Text.Replace("'", "''")));
                if (findFromLocal && !GenericObject.IsHasRow(dtVip) && !GenericObject.IsOffline)
                {
                    dtVip = Torvoza.Com.Agent.Common.SelectTableDataByID("CustomerVip", "Vip", "EncryptVIP", txtVip.Text, true);
                }

                if (GenericObject.IsHasRow(dtVip))
                {
                    txtVip.Text = GenericObject.ConvertToString(dtVip.Rows[0]["Vip"]);
                }
                else
                {
                    Utility.ShowMessage(Regent.Common.LanguageManager.GetLanguage("PosVipPayment", "InvalidVipNo"), "");
                    ClearVip();
                    return false;
                }
            }

            string verifyErrorMessage = "";
            // Checks the card against the shop date and shop. If that fails and the fallback is
            // on, the card is downloaded again and checked once more.
            bool IsOK = localCustomerVip.VerifyVip(false, txtVip.Text.Trim(), Convert.ToDateTime(GlobalRegent.GlobalRegentObject.ShopDate),
                GlobalRegent.GlobalRegentObject.ShopID, out verifyErrorMessage);
            if (!IsOK && findFromLocal && !GenericObject.IsOffline)
            {
                //获取此Vip
                DataSet Tmpds = Torvoza.Com.Agent.CustomerVip.NewDataForOfflineBySingle(txtVip.Text.Trim());
                localCustomerVip.WriteCustomerVip(Tmpds);
                IsOK = localCustomerVip.VerifyVip(false, txtVip.Text.Trim(), Convert.ToDateTime(GlobalRegent.GlobalRegentObject.ShopDate),
                   GlobalRegent.GlobalRegentObject.ShopID, out verifyErrorMessage);
            }
            if (!IsOK)
            {
                MessageBox.Show(Regent.Common.LanguageManager.GetLanguage("PosVIP", "ThisVIP") + verifyErrorMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ClearVip();
                return false;
            }

            if (!GenericObject.IsOffline)
            {
                // Online only, a card whose CardType is "1" is a gift card and is refused for
                // retail.
                DataTable dtTmpVip = Com.Agent.Common.SelectTableDataByID("CustomerVip", null, "VIP", txtVip.Text, true);
                //零售不能刷礼品卡
                if (Torvoza.Common.GenericCommon.IsHasRow(dtTmpVip) && dtTmpVip.Rows[0]["CardType"].ToString().Equals("1"))
                {
                    MessageBox.Show(Regent.Common.LanguageManager.GetLanguage("PosVIP", "ThisVIP") + "此卡号为礼品卡!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ClearVip();
                    return false;
                }
            }

            // Checks whether the card may be used in this shop's group, locally first and then on
            // the server when the fallback is on.
            bool IsUseGrpVip = Regent.LocalBusiness.CustomerVip.IsAccordVipUseGroup(txtVip.Text, GlobalRegent.GlobalRegentObject.ShopID);
            if (!IsUseGrpVip)
            {
                if (findFromLocal && !GenericObject.IsOffline)
                {
                    IsUseGrpVip = Torvoza.Fgs.Agent.CustomerVip.IsAccordVipUseGroup(txtVip.Text, GlobalRegent.GlobalRegentObject.ShopID);
                }
                if (!IsUseGrpVip)
                {
                    MessageBox.Show(Regent.Common.LanguageManager.GetLanguage("PosVIP", "ThisVIPCan"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ClearVip();
                    return false;
                }
            }

            // A password check is needed if either the general or the customer-level CheckByPwd
            // option is "1". Cancelling the dialog returns false without calling ClearVip.
            if (_WsRegentGeneric.GetOptions("CheckByPwd").Trim() == "1" || Regent.LocalBusiness.ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_CheckByPwd") == "1")
            {
                using (Dorvitec.Vip.FormVerifyVip frmVerupPwd = new Dorvitec.Vip.FormVerifyVip(txtVip.Text))
                if (frmVerupPwd.ShowDialog() == DialogResult.Cancel)
                {
                    return false;
                }
            }

            // Loads the card details locally. When none are found, the fallback queries the server
            // filtered by vip and customer_id.
            DataTable dtVip1 = localCustomerVip.GetCustomerVip(txtVip.Text);

            if ((dtVip1 == null || dtVip1.Rows.Count == 0) && !GenericObject.IsOffline && findFromLocal)
            {
                DataSet myfilterds = Utility.GetFilterDataSet();
                if (txtVip.Text.Trim() != "")
                {
                    Utility.AddFilter("vip", txtVip.Text, myfilterds.Tables[0]);
                    Utility.AddFilter("customer_id", GlobalRegent.GlobalRegentObject.ShopID, myfilterds.Tables[0]);
                }
                dtVip1 = Torvoza.Fgs.Agent.CustomerVip.GetVipInfoEx(myfilterds.Tables[0]).Tables[0];
            }

            if (dtVip1 == null || dtVip1.Rows.Count == 0)
            {
                MessageBox.Show(Regent.Common.LanguageManager.GetLanguage("PosVIP", "ThisVIP") + "本地不存在此VIP卡号", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ClearVip();
                return false;
            }

            SetVipBinding(dtVip1);
            // _VipGrade takes the bound grade text, and the birth date text is reformatted to
            // yyyy-MM-dd when it parses.
            _VipGrade = lblVipGrade.Text;
            if (!string.IsNullOrEmpty(lblVipBirthdate.Text))
            {
                DateTime dt;
                if (DateTime.TryParse(lblVipBirthdate.Text, out dt))
                {
                    lblVipBirthdate.Text = dt.ToString("yyyy-MM-dd");
                }
            }
            // Prices are recalculated for the new card. Unless _promotionEfficientTime is "1", the
            // promotion list is rebuilt before refreshing prices.
            ReCalRetailPriceWhenVipChange();
            if (_promotionEfficientTime != "1")
            {
                SetPromoList();
                RefreshPrice(dgSpromo.DataSource as DataTable);
            }
            else
            {
                RefreshPrice(null);
            }

            string SaleStatus = "";
            // Clears the shouquanren value on every row except the listed sale statuses and return
            // rows while a return bill is loaded.
            for (int i = 0; i < gvSales.RowCount; i++)
            {
                SaleStatus = gvSales.GetRowCellValue(i, "lSale").ToString().Trim();
                if (SaleStatus != "赠送" && SaleStatus != "换购" && SaleStatus != "赠送退货" && SaleStatus != "内购" && SaleStatus != "内购退货" && !(SaleStatus == "退货" && _DsReturnByBill != null))
                {
                    gvSales.SetRowCellValue(i, "shouquanren", "");
                }
            }
            if (!string.IsNullOrEmpty(lblVipBirthdate.Text))
            {
                // A birth date of 1900-01-01 is treated as no birthday, so no greeting is shown
                // for it.
                _BirthDay = Convert.ToDateTime(lblVipBirthdate.Text);
                if (_BirthDay.ToString("yyyy-MM-dd") != "1900-01-01")
                {
                    bool isBirthDateOfLocal = new Regent.Generic.LocalBusiness().IsBirthdayByVip(txtVip.Text);
                    bool isBirthDateOfApi = false;
                    if (isBirthDateOfLocal == false && findFromLocal && !GenericObject.IsOffline)
                    {
                        isBirthDateOfApi = _WsRegentModule.IsBirthdayByVip(txtVip.Text);
                    }

                    // A birthday today, found locally or through the server fallback, shows a
                    // greeting with month and day. Otherwise a birth month matching the server
                    // month shows a this-month notice.
                    if (isBirthDateOfLocal || isBirthDateOfApi)
                    {
                        MessageBox.Show(string.Format("{0}月{1}日，" + Regent.Common.LanguageManager.GetLanguage("PosVIP", "HappyBirthday"), _BirthDay.Month, _BirthDay.Day), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (IsBirthMonth())
                    {
                        MessageBox.Show(Regent.Common.LanguageManager.GetLanguage("PosVIP", "ThisMonth"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            return true;
        }

        private bool IsBirthMonth()
        {
            // Compares only the month numbers, using the server date rather than the shop date.
            return _WsRegentGeneric.GetServerDate().Month.Equals(_BirthDay.Month);
        }

        /// <summary>
        /// 下载单个vip，误差不大，仅下载即可
        /// </summary>
        private void DownloadSingleVip()
        {
            //从线上下载一条VIP资料
            if (_WsRegentGeneric.GetOptions("DownloadVIP") != "1" && !GenericObject.IsOffline)
            {
                // Same step as the standard download in VIPCustomer: it uses the plugin if one is
                // installed, or otherwise writes the server copy locally, or deletes the local
                // card when the server returns no rows.
                IPosUpdateVip utility = PosUpdateVipFactory.GetIPosUpdateVip();
                if (PosUpdateVipFactory.HasPlugin)
                {
                    utility.PosUpdateVip(txtVip.Text, false, null);
                }
                else
                {
                    DataSet _dataSet = Com.Agent.CustomerVip.NewDataForOfflineBySingle(txtVip.Text.Trim());
                    if (_dataSet != null && _dataSet.Tables != null && _dataSet.Tables[0].Rows.Count > 0)
                    {
                        localCustomerVip.WriteCustomerVip(_dataSet);
                    }
                    else
                    {
                        Regent.LocalBusiness.CustomerVip.DeleteByVip(txtVip.Text);
                    }
                }
            }
        }
    }
}
