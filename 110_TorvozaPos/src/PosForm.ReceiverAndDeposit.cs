/*
 * Handles deposit (订金) checkout for the POS form, along with receiver-info checks, return-goods
 * checks and the dynamic button panel. OpenSaveDeposit commits the sales grid, opens PosCheck in
 * deposit mode, and builds a timestamp from the shop date and server time. It then calls
 * SaveDeposit, which copies the grid, payment, VIP and token tables into a CheckOrder DataSet,
 * saves it, and hands back the bill number for printing. AddControl builds the toolbar, adding
 * only the buttons the user has rights for. The batch salesman button writes the "ID：Name" text
 * that SaveDeposit later splits apart.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Utils;
using Regent.Generic;
using Regent.LocalBusiness;
using Regent.Generic.WsRegentModule;
using Regent.Common;
using Torvoza.Fgs.Agent;
using Torvoza.Stock.Agent;
using Torvoza.Vip.Agent;
using Torvoza.Eip;
using Torvoza.Eip.BusinessControl;
using Torvoza.Core;
using Torvoza.Com.Agent;
using Torvoza.Kingshop.Agent;
using RegentZip;
using Torvoza.Controls;
using System.Runtime.Serialization.Formatters.Binary;//二进制关键库3
using System.Xml.Serialization; //XML关键库
using PluginManager;
using ChannelOptions = Regent.LocalBusiness.ChannelOptions;
using PosCheck = Regent.PosOne.PosCheck;
namespace Torvoza.Pos
{
    /// <summary>
    /// POS主界面
    /// </summary>
    public partial class PosForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns false at the first receiver field that is missing, shows a message, switches to
        /// the receiver tab and focuses that field, so the user is taken to one gap at a time. The
        /// filters are checked in order: if any row has SaleTypeID 1, the full address rules apply
        /// even if other rows have SaleTypeID 2. If no row matches either filter, the method
        /// returns true.
        /// </summary>
        private bool CheckReceiverInfo(DataTable dtDetail)
        {
            if (GenericObject.GetDataRowByDataTableSelect(dtDetail, "SaleTypeID = 1") != null)
            {
                // When _DsReturnByBill is set, every receiver check is skipped and the sale
                // passes.
                if (_DsReturnByBill != null)
                {
                    return true;
                }
                else if (txtReceiverName.Text.Trim() == "")
                {
                    BusinessCommon.ShowMessage("收货人不能为空", "");
                    tabbedControlGroup1.SelectedTabPage = lcGroupReceiverInfo;
                    txtReceiverName.Focus();
                    return false;
                }
                    else if (txtReceiverMobile.Text.Trim() == "" && txtReceiverPhone.Text.Trim() == "")
                    {
                        BusinessCommon.ShowMessage("请输入手机或电话", "");
                        tabbedControlGroup1.SelectedTabPage = lcGroupReceiverInfo;
                        txtReceiverMobile.Focus();
                        return false;
                    }
                else if (cmbReceiverState.Text.Trim() == "")
                {
                    BusinessCommon.ShowMessage("省份不能为空", "");
                    tabbedControlGroup1.SelectedTabPage = lcGroupReceiverInfo;
                    cmbReceiverState.Focus();
                    return false;
                }
                else if (cmbReceiverCity.Text.Trim() == "")
                {
                    BusinessCommon.ShowMessage("市不能为空", "");
                    tabbedControlGroup1.SelectedTabPage = lcGroupReceiverInfo;
                    cmbReceiverCity.Focus();
                    return false;
                }
                else if (cmbReceiverDistrict.Text.Trim() == "")
                {
                    BusinessCommon.ShowMessage("区/县不能为空", "");
                    tabbedControlGroup1.SelectedTabPage = lcGroupReceiverInfo;
                    cmbReceiverDistrict.Focus();
                    return false;
                }
                else if (txtReceiverAddress.Text.Trim() == "")
                {
                    BusinessCommon.ShowMessage("地址不能为空", "");
                    tabbedControlGroup1.SelectedTabPage = lcGroupReceiverInfo;
                    txtReceiverAddress.Focus();
                    return false;
                }
                else if (dePostTime.DateTime.Equals(DateTime.MinValue))
                {
                    BusinessCommon.ShowMessage("送货时间不能为空", "");
                    tabbedControlGroup1.SelectedTabPage = lcGroupReceiverInfo;
                    dePostTime.Focus();
                    return false;
                }
                else if (txtPostFee.Text.Trim() == "")
                {
                    BusinessCommon.ShowMessage("邮费不能为空", "");
                    tabbedControlGroup1.SelectedTabPage = lcGroupReceiverInfo;
                    txtPostFee.Focus();
                    return false;
                }

                return true;
            }
            else if (GenericObject.GetDataRowByDataTableSelect(dtDetail, "SaleTypeID = 2") != null)
            {
                if (_DsReturnByBill != null)
                {
                    return true;
                }
                else if (txtReceiverName.Text.Trim() == "")
                {
                    BusinessCommon.ShowMessage("收货人不能为空", "");
                    tabbedControlGroup1.SelectedTabPage = lcGroupReceiverInfo;
                    txtReceiverName.Focus();
                    return false;
                }
                    else if (txtReceiverMobile.Text.Trim() == "" && txtReceiverPhone.Text.Trim() == "")
                    {
                        BusinessCommon.ShowMessage("请输入手机或电话", "");
                        tabbedControlGroup1.SelectedTabPage = lcGroupReceiverInfo;
                        txtReceiverMobile.Focus();
                        return false;
                    }

                return true;
            }
            else
            {
                return true;
            }


        }

        /// <summary>
        /// 调用订金保存界面
        /// </summary>
        private void OpenSaveDeposit()
        {
            // PostEditor pushes a cell still being edited into the data source. If that value is
            // rejected, the error check below stops the deposit silently before anything is
            // copied.
            gvSales.PostEditor();
            if (gvSales.HasColumnErrors 
                || gvSales.ActiveEditor != null
                && gvSales.ActiveEditor.ErrorText != "") return;
            // Runs before the row count test, so the count below reflects the grid after this
            // call.
            ClearZeroQauntity();
            if (gvSales.RowCount < 1)
            {
                XtraMessageBox.Show(GetCaption("MeiDanMai"), GetCaption("NoticeMessage"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // UpdateCurrentRow commits the focused row before the DataTable is copied, so the
                // copy given to _SaleInof.SaleDetail contains the last edit.
                gvSales.UpdateCurrentRow();
                _SaleInof.SaleDetail = ((DataTable)dgSales.DataSource).Copy();
                SetTotal();
                // When the option is "1" and there is no market receipt ID yet, the user is
                // prompted and the market dialog is opened. The flow then continues to checkout
                // whether or not an ID was entered.
                if (_WsRegentGeneric.GetOptions("MustInputMarketBillNo") == "1")
                {
                    if (_DtMarket == null || _DtMarket.Rows.Count == 0 || GenericObject.ConvertToString(_DtMarket.Rows[0]["MarketCheckID"]) == "")
                    {
                        Regent.Common.Utility.ShowMessage(GetCaption("InputMarket"), GetCaption("NoticeMessage"));
                        btnMarket_Click(null, null);
                    }
                }

                // PosCheck gets the displayed total, the shop, the language, the VIP card text and
                // _SaleInof. IsDepositMode switches it to deposit settlement, and
                // ReturnTokinAmount is set to 0.
                PosCheck posCheck = new PosCheck(lblAmount.Text, GlobalRegent.GlobalRegentObject.ShopID, GlobalRegent.GlobalRegentObject.LanguageID,
                  0, false, txtVip.Text.Trim(), GlobalRegent.GlobalRegentObject, _SaleInof, 0);
                posCheck.DiscountTicketID = _DiscountTicketNo;
                posCheck.CannotExchange = _VipObject == null ? false : _VipObject.IsExchange;
                posCheck.ReturnTokinAmount = 0;
                posCheck.IsDepositMode = true;
                //多订单时传入
                posCheck.CheckOrderMode = _CheckOrderMode;
                DialogResult resultState = posCheck.ShowDialog();
                // Cancelling the payment dialog leaves the grid and all form state as they were.
                if (resultState == DialogResult.Cancel)
                {
                    return;
                }
                DataTable dtDetail = (DataTable)dgSales.DataSource;

                DateTime dtService = _WsRegentGeneric.GetServerDate();
                // The record time is the shop business date with the server's clock time. The date
                // part is ShopDate cut to midnight, then the server's TimeOfDay is added. For
                // example, a server time of 14:30:05 gives the shop date at 14:30:05, even if the
                // server's calendar date is different.
                _CheckDateTime = Convert.ToDateTime(GlobalRegent.GlobalRegentObject.ShopDate);
                _CheckDateTime = _CheckDateTime.Subtract(_CheckDateTime.TimeOfDay);
                _CheckDateTime = _CheckDateTime.Add(dtService.TimeOfDay);
                // tableTokenCoil must be set before SaveDeposit, which merges it into the saved
                // DataSet as the TokenCoil table.
                tableTokenCoil = posCheck.Tokdt;
                string billNo = "";

                // billNo is filled by SaveDeposit from the save call and then used to print the
                // bill. The Boolean result of SaveDeposit is not checked here.
                SaveDeposit(posCheck.dt, posCheck.dataTableVipPayment, ref billNo);

                PrintSaleBill(billNo, null, "", 0, 0);

                // Reset runs only after saving and printing, so a failure in either step leaves
                // the sale on screen.
                Reset();
                Torvoza.Eip.BusinessCommon.WriteSysLog(GlobalRegent.GlobalRegentObject.UserID, ModuleName, "订金结算", "", "");
            }
        }

        /// <summary>
        /// Builds one CheckOrder DataSet and saves it. It contains a header row, one detail row per
        /// live grid row, one pay row per non-zero payment, VIP payment rows, and the token,
        /// goods-label and scale tables. The DataSet is saved through the ICheckOrder plugin when
        /// one is loaded, otherwise through CheckOrder.Save. The returned bill number goes out
        /// through billNo. The method returns true once the save call returns.
        /// </summary>
        private bool SaveDeposit(DataTable dtCheckPay, DataTable dataTableVipPayment, ref string billNo)
        {
            // SelectByID("") gives the CheckOrder table structure that the new rows below are
            // added to.
            DataSet saveCheckOrder = CheckOrder.SelectByID("");
            DataTable dt = saveCheckOrder.Tables["CheckOrder"];
            DataTable dtDetail = saveCheckOrder.Tables["CheckOrderDetail"];
            DataTable dtPay = saveCheckOrder.Tables["CheckOrderPay"];
            // Tables.Add creates an empty TokenCoil table, and Merge fills it from the payment
            // dialog's token table, bringing that table's columns along.
            saveCheckOrder.Tables.Add("TokenCoil").Merge(tableTokenCoil);
            DataTable dtVip = new DataTable("CheckVipAmount");
            dtVip.Columns.Add("CheckOrderID", typeof(string));
            dtVip.Columns.Add("VIP", typeof(string));
            dtVip.Columns.Add("Amount", typeof(decimal));
            dtVip.Columns.Add("ExtString", typeof(string));
            // CheckVipAmount is attached only if the DataSet does not already have a table of that
            // name. The VIP loop below fills the local dtVip.
            if (!saveCheckOrder.Tables.Contains("CheckVipAmount"))
            {
                saveCheckOrder.Tables.Add(dtVip);
            }


            DataRow drCheckOrder = dt.NewRow();
            dt.Rows.Add(drCheckOrder);
            // The header stores the shop as Customer_ID, the timestamp built in OpenSaveDeposit as
            // both date and time, the current user as Operator, and the card text as Vip_Card.
            // Manual_ID is left empty.
            drCheckOrder["Customer_ID"] = GlobalRegent.GlobalRegentObject.ShopID;
            drCheckOrder["CheckOrderDate"] = _CheckDateTime.Date;
            drCheckOrder["CheckOrderTime"] = _CheckDateTime;
            drCheckOrder["Operator"] = GlobalRegent.GlobalRegentObject.UserID;
            drCheckOrder["Remark"] = cboPosRemark.Text;
            drCheckOrder["Manual_ID"] = "";
            drCheckOrder["Vip_Card"] = txtVip.Text;
            if (_DtMarket != null && _DtMarket.Rows.Count > 0)
            {
                // Market receipt fields are written only when the header schema has a
                // MarketCheckID column, so a schema without those columns still saves.
                if (dt.Columns.Contains("MarketCheckID"))
                {
                    drCheckOrder["MarketCheckID"] = GenericObject.ConvertToString(_DtMarket.Rows[0]["MarketCheckID"]);
                    drCheckOrder["MarketVip"] = GenericObject.ConvertToString(_DtMarket.Rows[0]["MarketVip"]);
                    drCheckOrder["MarketSPromoID"] = GenericObject.ConvertToString(_DtMarket.Rows[0]["MarketSPromoID"]);
                }
            }

            DataTable dtGridView = (DataTable)dgSales.DataSource;
            // BalancePrice is added to the detail schema when it is missing, so the copy at the
            // end of the loop has a target column.
            if (!dtDetail.Columns.Contains("BalancePrice"))
            {
                dtDetail.Columns.Add("BalancePrice", typeof(decimal));
            }
            foreach (DataRow row in dtGridView.Rows)
            {
                // Rows marked Deleted are skipped. Reading their fields would throw, and they are
                // no longer part of the sale.
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                DataRow drCheckOrderDetail = dtDetail.NewRow();
                dtDetail.Rows.Add(drCheckOrderDetail);
                drCheckOrderDetail["Goods_No"] = row["GoodsID"];
                // Grid price names shift here: RetailPrice becomes UnitPrice, the grid UnitPrice
                // becomes DpPrice, and RetailPriceUp becomes DiscountPrice.
                drCheckOrderDetail["UnitPrice"] = row["RetailPrice"];
                drCheckOrderDetail["DpPrice"] = row["UnitPrice"];
                drCheckOrderDetail["DiscountPrice"] = row["RetailPriceUp"];
                drCheckOrderDetail["Discount"] = row["Discount"];
                drCheckOrderDetail["DpDiscount"] = row["DpDiscount"];
                drCheckOrderDetail["Status"] = row["lSale"];
                // BuisnessMan holds text such as "ID：Name" with a full-width colon, as written by
                // btnBuisnessMan_Click. SplitID with "：" keeps the ID part for BusiManID.
                drCheckOrderDetail["BusiManID"] = GenericObject.SplitID(GenericObject.ConvertToString(row["BuisnessMan"]), "：");
                drCheckOrderDetail["Explain"] = row["Explain"];
                drCheckOrderDetail["Quantity"] = row["Quantity"];
                drCheckOrderDetail["ColorID"] = row["ColorID"];
                drCheckOrderDetail["Long"] = row["GoodsLong"];
                drCheckOrderDetail["Size"] = row["GoodsSize"];
                drCheckOrderDetail["BalancePrice"] = row["BalancePrice"];
            }

            foreach (DataRow row in dtCheckPay.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // Payment methods with a zero amount are left out, so only tenders actually used
                // are saved.
                if (GenericObject.ConvertToDecimal(row["Amount"]) == 0)
                {
                    continue;
                }
                DataRow drCheckOrderPay = dtPay.NewRow();
                dtPay.Rows.Add(drCheckOrderPay);
                drCheckOrderPay["PaymentID"] = row["PaymentID"];
                drCheckOrderPay["PayMoney"] = row["Amount"];
                // ChangeAmount from the payment dialog is stored as the pay row's Balance.
                drCheckOrderPay["Balance"] = row["ChangeAmount"];
            }
            foreach (DataRow row in dataTableVipPayment.Rows)
            {
                // VIP payment rows with an empty VIP value are skipped. Each kept row is linked to
                // the order through _Manual_ID as its CheckOrderID.
                if (GenericObject.ConvertToString(row["VIP"]) == "")
                {
                    continue;
                }
                DataRow drVipPay = dtVip.NewRow();
                dtVip.Rows.Add(drVipPay);
                drVipPay["VIP"] = row["VIP"];
                drVipPay["Amount"] = row["Payment"];
                drVipPay["CheckOrderID"] = _Manual_ID;
            }

            // Goods label rows collected during the sale go into the DataSet's GoodsLabelBill
            // table through Merge.
            saveCheckOrder.Tables["GoodsLabelBill"].Merge(_dtgoodslabelbill);

            bool isSuccess = false;

            // The plugin is looked up on every save. If no ICheckOrder plugin is found, the cast
            // gives null and the built-in CheckOrder.Save is used.
            iCheckOrder = new PluginManager.PluginManager().GetPluginFunction("ICheckOrder") as Torvoza.Eip.ICheckOrder;
            // The proportional allocation table is added only if the DataSet lacks CheckScale and
            // _DtCheckScale is set. A renamed copy is added, so _DtCheckScale itself is not
            // changed.
            if (!saveCheckOrder.Tables.Contains("CheckScale"))
            {
                if (_DtCheckScale != null)
                {
                    DataTable dtCheckScale = _DtCheckScale.Copy();
                    dtCheckScale.TableName = "CheckScale";
                    saveCheckOrder.Tables.Add(dtCheckScale.Copy());
                }
            }
            if (iCheckOrder != null)
            {
                // Both save paths get the same arguments: the DataSet, false, an empty string and
                // the current user ID.
                billNo = iCheckOrder.SaveCheckOrder(saveCheckOrder, false, "", GlobalRegent.GlobalRegentObject.UserID);
            }
            else
            {
                billNo = CheckOrder.Save(saveCheckOrder, false, "", GlobalRegent.GlobalRegentObject.UserID);

            }
            isSuccess = true;
            return isSuccess;
        }

        /// <summary>
        /// Returns whether the sale may go ahead in offline mode. The result is true unless the
        /// NotAllowExchangeGoods option is "1" and the POS is offline. In that case it is true only
        /// when no grid row's lSale contains "退".
        /// </summary>
        private bool IsHaveReturnGoodsWhenOffline()
        {
            if (_WsRegentGeneric.GetOptions("NotAllowExchangeGoods") != "1")
            {
                return true;
            }
            if (!Torvoza.Common.GlobalObject.IsOffline)
            {
                return true;
            }
            DataTable dt = (DataTable)dgSales.DataSource;
            // The LIKE filter matches "退" anywhere in lSale, so labels such as "退货" and "团退" both
            // block the sale. HasChangeBackRecord compares exact labels instead.
            DataRow[] drs = dt.Select("lSale like '%退%'");
            return drs.Length == 0;

        }


        /// <summary>
        /// 动态添加按钮
        /// </summary>
        private void AddControl()
        {

            // Builds the command button panel at runtime. A six-column TableLayoutPanel is docked
            // into lytButtons and wrapped in a layout item in layoutControlGroup6. Each button the
            // user has rights for is created and added to list. LayoutPanelControlsAddIndex then
            // places the whole list.
            layoutControlItem10.MinSize = new Size(612, 194);
            lytButtons.AutoScroll = false;
            TableLayoutPanel tableLayoutPanel1 = new TableLayoutPanel();
            lytButtons.Controls.Add(tableLayoutPanel1);
            tableLayoutPanel1.Location = new System.Drawing.Point(7, 7);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.TabIndex = 4;
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.AutoScroll = false;
            LayoutControlItem lci = new LayoutControlItem();
            layoutControlGroup6.Items.AddRange(new BaseLayoutItem[] { lci });
            lci.Control = tableLayoutPanel1;
            lci.CustomizationFormText = "lcitableLayoutPanel";
            lci.Location = new System.Drawing.Point(0, 0);
            lci.Name = "lcitableLayoutPanel";
            lci.Size = new System.Drawing.Size(471, 150);
            lci.Text = "lcitableLayoutPanel";
            lci.TextLocation = DevExpress.Utils.Locations.Left;
            lci.TextSize = new System.Drawing.Size(0, 0);
            lci.TextToControlDistance = 0;
            lci.TextVisible = false;
            lci.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // A minimum height of 280 on the wrapping layout item keeps the button grid from being
            // squeezed by the layout control.
            lci.MinSize = new System.Drawing.Size(0, 280);

            // buttonTie is passed by ref to every LayoutPanelControlsAdd call, so the helper can
            // update it as buttons are added. Its final value goes to LayoutPanelControlsAddIndex.
            int buttonTie = 0;
            int buttonFront = 0;
            ArrayList list = new ArrayList();

            // Each right-gated button is created, added and wired only when the user holds that
            // module right. Buttons without a check, such as query, day-end and cancel bill, are
            // always shown.
            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("cpos"))
            {
                btnPay = new SimpleButton();
                LayoutPanelControlsAdd(btnPay, "结算 F2", "btnPay", 11, ref buttonTie);
                list.Add(btnPay);
                btnPay.Click += new EventHandler(btnPay_Click);
                // In offline mode the pay button stays visible, but it is disabled when the shop's
                // Cust_OfflineNotAllowSale value is "1".
                if (GenericObject.IsOffline)
                {
                    btnPay.Enabled = ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID,
                        "Cust_OfflineNotAllowSale") != "1";
                }
            }

            btnInquire = new SimpleButton();
            LayoutPanelControlsAdd(btnInquire, "查询 F7", "btnInquire", 4, ref buttonTie);
            list.Add(btnInquire);
            btnInquire.Click += new EventHandler(btnInquire_Click);

            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowHangsList"))
            {
                btnTempSave = new SimpleButton();
                LayoutPanelControlsAdd(btnTempSave, "挂单 F3", "btnTempSave", 7, ref buttonTie);
                list.Add(btnTempSave);
                btnTempSave.Click += new EventHandler(btnTempSave_Click);
            } 
            
            btnDayBalance = new SimpleButton();
            LayoutPanelControlsAdd(btnDayBalance, "日结 F6", "btnDayBalance", 17, ref buttonTie);
            list.Add(btnDayBalance);
            btnDayBalance.Click += new EventHandler(btnDayBalance_Click);

            btnCancelBill = new SimpleButton();
            LayoutPanelControlsAdd(btnCancelBill, "撤单 F5", "btnCancelBill", 16, ref buttonTie);
            list.Add(btnCancelBill);
            btnCancelBill.Click += new EventHandler(btnCancelBill_Click);

            // Upload and download need a connection, so they are created only when not offline.
            if (!GenericObject.IsOffline)
            {
                btnUpload = new SimpleButton();
                LayoutPanelControlsAdd(btnUpload, "上传(&U)", "btnUpload", 18, ref buttonTie);
                list.Add(btnUpload);
                btnUpload.Click += new EventHandler(btnUpload_Click);

                btnDownload = new SimpleButton();
                LayoutPanelControlsAdd(btnDownload, "下载(&D)", "btnDownload", 18, ref buttonTie);
                list.Add(btnDownload);
                btnDownload.Click += new EventHandler(btnDownload_Click);
            }
            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowInShopCount"))
            {
                btnInShopCount = new SimpleButton();
                LayoutPanelControlsAdd(btnInShopCount, "进店人数 ^7", "btnInShopCount", 12, ref buttonTie);
                list.Add(btnInShopCount);
                btnInShopCount.Click += new EventHandler(btnInShopCount_Click);
            }

            // Reprint appears when the user has the reprint right, or whenever the POS is online
            // even without that right.
            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("RePrintPosBill")
                || !GenericObject.IsOffline)
            {
                btnPrint = new SimpleButton();
                LayoutPanelControlsAdd(btnPrint, "重打印 F10", "btnPrint", 1, ref buttonTie);
                list.Add(btnPrint);
                btnPrint.Click += new EventHandler(btnPrint_Click);
            }

            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowCashBox"))
            {
                btnCashBox = new SimpleButton();
                LayoutPanelControlsAdd(btnCashBox, "弹开钱箱 F9", "btnCashBox", 15, ref buttonTie);
                list.Add(btnCashBox);
                btnCashBox.Click += new EventHandler(btnCashBox_Click);
            }

            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowDiscountTicket"))
            {
                btnDiscountTicket = new SimpleButton();
                LayoutPanelControlsAdd(btnDiscountTicket, "电子扣券 ^2", "btnDiscountTicket", 0, ref buttonTie);
                list.Add(btnDiscountTicket);
                btnDiscountTicket.Click += new EventHandler(btnDiscountTicket_Click);
            }

            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowLockPos"))
            {
                btnLock = new SimpleButton();
                LayoutPanelControlsAdd(btnLock, "锁定POS ^0", "btnLock", 20, ref buttonTie);
                list.Add(btnLock);
                btnLock.Click += new EventHandler(btnLock_Click);
            }
            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowMarket"))
            {
                btnMarket = new SimpleButton();
                LayoutPanelControlsAdd(btnMarket, "商场小票 ^6", "btnMarket", 21, ref buttonTie);
                list.Add(btnMarket);
                btnMarket.Click += new EventHandler(btnMarket_Click);
            }
            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowTryOn"))
            {
                btnTryon = new SimpleButton();
                LayoutPanelControlsAdd(btnTryon, "试衣系统 ^4", "btnTryon", 19, ref buttonTie);
                list.Add(btnTryon);
                btnTryon.Click += new EventHandler(btnTryon_Click);
            }
            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowCheckScale11"))
            {
                btnCheckSchale = new SimpleButton();
                LayoutPanelControlsAdd(btnCheckSchale, "比例分配 ^5", "btnCheckSchale", 3, ref buttonTie);
                list.Add(btnCheckSchale);
                btnCheckSchale.Click += new EventHandler(btnCheckSchale_Click);
            }
            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowModifyPassword")
                &&!GenericObject.IsOffline)//修改密码
            {
                btnModifyPassword = new SimpleButton();
                LayoutPanelControlsAdd(btnModifyPassword, "修改密码 ^M", "btnModifyPassword", 0, ref buttonTie);
                list.Add(btnModifyPassword);
                btnModifyPassword.Click += new EventHandler(btnModifyPassword_Click);
            }
            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosQuickSpeakFor"))//快速订购
            {
                btnQuickSpeakFor = new SimpleButton();
                LayoutPanelControlsAdd(btnQuickSpeakFor, "快速订购(&Q)", "btnQuickSpeakFor", 14, ref buttonTie);
                list.Add(btnQuickSpeakFor);
                btnQuickSpeakFor.Click += new EventHandler(btnQuickSpeakFor_Click);
            }
            // SetCompatibleIDList is called for PosOrderAmountReference before the rights check on
            // the next line reads that ID.
            Torvoza.Eip.AccessRightManager.SetCompatibleIDList("PosOrderAmountReference");
            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosOrderAmountReference"))
            {
                btnDepositImport = new SimpleButton();
                LayoutPanelControlsAdd(btnDepositImport, "订金引用", "btnDepositImport", 6, ref buttonTie);
                list.Add(btnDepositImport);
                btnDepositImport.Click += new EventHandler(btnDepositImport_Click);
            }
            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowPosDiscount"))//整单折扣
            {
                btnDiscount = new SimpleButton();
                LayoutPanelControlsAdd(btnDiscount, "整单折扣^D", "btnDiscount", 22, ref buttonTie);
                list.Add(btnDiscount);
                btnDiscount.Click += new EventHandler(btnDiscount_Click);
            }
            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowDownloadPrice")) //下载价格
            {
                btnLoadPrice = new SimpleButton();
                LayoutPanelControlsAdd(btnLoadPrice, "下载价格", "btnLoadPrice", 23, ref buttonTie);
                list.Add(btnLoadPrice);
                btnLoadPrice.Click += new EventHandler(btnLoadPrice_Click);
            }
            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowBatchModifyPrice"))//批量改价
            {
                btnBulkModifyPrices = new SimpleButton();
                LayoutPanelControlsAdd(btnBulkModifyPrices, "批量改价(&F8)", "btnBulkModifyPrices", 24, ref buttonTie);
                list.Add(btnBulkModifyPrices);
                btnBulkModifyPrices.Click += new EventHandler(btnBulkModifyPrices_Click);
            }
            btnDisplayPic = new SimpleButton();
            LayoutPanelControlsAdd(btnDisplayPic, "查看图片^3", "btnDisplayPic", 26, ref buttonTie);
            list.Add(btnDisplayPic);
            btnDisplayPic.Click += new EventHandler(btnDisplayPic_Click);
            // The promotion button is created in the btnDisplayPic field and wired to
            // btnAllSpromo_Click. The picture button added just above stays in list with its own
            // handler.
            btnDisplayPic = new SimpleButton();
            LayoutPanelControlsAdd(btnDisplayPic, "所中促销^8", "btnAllSpromo", 25, ref buttonTie);
            list.Add(btnDisplayPic);
            btnDisplayPic.Click += new EventHandler(btnAllSpromo_Click);

            
            btnBuisnessMan = new SimpleButton();
            LayoutPanelControlsAdd(btnBuisnessMan, "营业员^9", "btnBuisnessMan", 26, ref buttonTie);
            list.Add(btnBuisnessMan);
            btnBuisnessMan.Click += new EventHandler(btnBuisnessMan_Click);

            buttonFront = Convert.ToInt32(buttonTie / 6);

            // Buttons are laid out six per row, so the panel's row count depends on how many
            // buttons passed the rights checks.
            tableLayoutPanel1.ColumnCount = 6;

            LayoutPanelControlsAddIndex(tableLayoutPanel1, list, buttonTie);
        }

        /// <summary>
        /// Returns true when any grid row's lSale exactly equals one of the listed return or
        /// exchange labels. Rows whose lSale is null match none of them.
        /// </summary>
        private bool HasChangeBackRecord()
        {
            bool isChange = false;
            DataTable dt = (DataTable)dgSales.DataSource;
            var changeData = dt.AsEnumerable().Where<DataRow>(r => new string[] { "退货", "换货", "赠送退货", "内购退货", "退货(按单)", "团退" }.Contains(r.Field<string>("lSale")));
            if (changeData.ToList<DataRow>().Count > 0)
            {
                isChange = true;
            }
            return isChange;
        }

        private void btnBuisnessMan_Click(object sender, EventArgs e)
        {
            // The "AND 1 = 0" filter returns no rows, so this call only yields an empty table with
            // the BuisnessManID and Name columns. It is filled from the shop's salesmen below.
            DataTable dtMan = Torvoza.Fgs.Agent.Generic.GetTableData("BuisnessMan", "BuisnessManID,Name", "AND 1 = 0").Tables[0];
            SalesMan[] salesMans = dictionary.GetSalesManListByCustomer(GlobalRegent.GlobalRegentObject.ShopID);
            foreach (SalesMan salesMan in salesMans)
            {
                DataRow dr = dtMan.NewRow();
                dr["BuisnessManID"] = salesMan.SalesManId;
                dr["Name"] = salesMan.SalesManName;

                dtMan.Rows.Add(dr);
            }
            SelectForm deleveryForm = new SelectForm();
            deleveryForm.FilterTable = dtMan;
            deleveryForm.FilterFieldID = "BuisnessManID";
            deleveryForm.FilterTagID = "批量设置货品营业员";
            deleveryForm.FieldList = new string[] { "BuisnessManID", "Name" };
            deleveryForm.FieldCaptionList = new string[] { "营业员编号", "营业员名称" };
            deleveryForm.Text = "批量设置货品营业员";
            // On OK, the chosen salesman is written as "ID：Name" with a full-width colon into
            // every non-deleted sales row, overwriting per-row choices. SaveDeposit later splits
            // this text to get the ID.
            if (deleveryForm.ShowDialog() == DialogResult.OK)
            {
                string deleveryID = ConvertService.ConvertToString(deleveryForm.DataRowReturn["BuisnessManID"]).Trim();
                string deleveryName = ConvertService.ConvertToString(deleveryForm.DataRowReturn["Name"]).Trim();
                string deleveryAll = string.Format("{0}：{1}", deleveryID, deleveryName);
                DataTable dt = (DataTable)dgSales.DataSource;
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    dr["BuisnessMan"] = deleveryAll;
                }
            }
        }

    }
}
