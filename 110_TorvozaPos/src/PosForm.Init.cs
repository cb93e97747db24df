/*
 * Sets up the sale form: it picks one of two screen layouts from a shop option, builds the empty
 * sale-detail table bound to the sales grid, and runs the long startup sequence in Init. Init sets
 * up the grid, enables buttons by online or offline state, uploads pending sales, can refresh a
 * local shop-stock table, purges old processed checks, can connect an RFID reader, prepares label
 * tables and creates the promotion manager. The first time the receiver-info tab is shown it fills
 * the state combo. After that, state and city changes cascade into the city and district combos,
 * caching each lookup by name in _dsCity and _dsDistrict. A connection-status handler re-evaluates
 * the pay button.
 */
using Regent.Common;
using Regent.Generic;
using Regent.LocalBusiness;
using Torvoza.Common;
using Torvoza.Eip;
using Torvoza.Eip.Interfaces;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.Agent;
using Torvoza.Vip.Agent;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ChannelOptions = Regent.LocalBusiness.ChannelOptions;
using LanguageManager = Torvoza.Eip.LanguageManager;

namespace Torvoza.Pos
{
    /// <summary>
    /// 销售单
    /// </summary>
    public partial class PosForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 使用新界面
        /// </summary>
        private void EnableNewDesignForm()
        {
            // Only the value "1" of option POSSaleShowGoodsModel selects the second tab page and
            // rearranges the layout; any other value, including an empty one, selects the first
            // page and leaves the designed layout alone.
            if (ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "POSSaleShowGoodsModel") == "1")
            {
                tabbedControlGroup2.SelectedTabPage = tabbedControlGroup2.TabPages[1];
            }
            else
            {
                tabbedControlGroup2.SelectedTabPage = tabbedControlGroup2.TabPages[0];
                // Returning here means the moves, size tweaks and goods-button setup below run
                // only in the goods-model layout.
                return;
            }
            // BeginInit/EndInit wrap the moves so the layout is recalculated once at the end
            // rather than after every Move; the finally makes EndInit run even if a move throws.
            layoutControlGroup1.BeginInit();
            try
            {
                // In DevExpress a 0 in MaxSize means no limit, so only the height is capped at 150
                // and the width stays free.
                layoutControlItem10.MaxSize = new Size(0, 150);
                // Each chain places one item beside an anchor and then stacks the rest under the
                // item moved just before it, so the order matters: each Move targets an item that
                // must already be in its new place.
                layoutControlItem1.Move(layoutControlGroup7, DevExpress.XtraLayout.Utils.InsertType.Right);
                layoutControlItem25.Move(layoutControlItem1, DevExpress.XtraLayout.Utils.InsertType.Bottom);
                simpleSeparator1.Move(layoutControlItem25, DevExpress.XtraLayout.Utils.InsertType.Bottom);
                layoutControlGroup3.Move(simpleSeparator1, DevExpress.XtraLayout.Utils.InsertType.Bottom);
                tabbedControlGroup1.Move(layoutControlGroup3, DevExpress.XtraLayout.Utils.InsertType.Bottom);

                layoutControlItem2.Move(layoutControlGroup15, DevExpress.XtraLayout.Utils.InsertType.Right);
                layoutControlItem37.Move(layoutControlItem2, DevExpress.XtraLayout.Utils.InsertType.Bottom);
                simpleSeparator5.Move(layoutControlItem37, DevExpress.XtraLayout.Utils.InsertType.Bottom);
                layoutControlItem49.Move(simpleSeparator5, DevExpress.XtraLayout.Utils.InsertType.Bottom);
                // The splitter goes under layoutControlGroup15 itself, not under the last item of
                // the chain above.
                splitterItem3.Move(layoutControlGroup15, DevExpress.XtraLayout.Utils.InsertType.Bottom);

                layoutControlItem3.Move(layoutControlGroup16, DevExpress.XtraLayout.Utils.InsertType.Right);
                layoutControlGroup2.Move(layoutControlGroup11, DevExpress.XtraLayout.Utils.InsertType.Right);
                layoutControlGroup5.Move(layoutControlGroup2, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            }
            finally
            {
                layoutControlGroup1.EndInit();
            }
            // These size and visibility tweaks come after EndInit, so they apply to the rearranged
            // layout.
            splitterItem3.ControlAlignment = ContentAlignment.BottomCenter;
            layoutControlItem3.Height += 50;
            emptySpaceItem4.Width = 10;
            emptySpaceItem3.Width = 10;
            splitterItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The quick goods buttons are built only in this layout, because the other branch
            // returned earlier.
            quickPosPanel1.InitGoodsButton();
        }

        /// <summary>
        /// 连接状态改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GlobalRegent_ConnectStatusChange(object sender, ObjectEventArgs e)
        {
            //如果是离线模式，则按设置决定是否允许收银
            if (GenericObject.IsOffline)
            {
                // When offline, pay is disabled only if Cust_OfflineNotAllowSale is exactly "1";
                // any other value enables it.
                btnPay.Enabled = ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_OfflineNotAllowSale") != "1";
            }
            //如果不是离线模式，则重新检查当前操作员是否有CPOS模块的权限
            else
            {
                // When online, pay follows the operator's "cpos" module right, so a reconnect can
                // disable pay as well as enable it.
                btnPay.Enabled = GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("cpos");
            }
        }

        private void tabbedControlGroup1_SelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
            // Only a switch to the receiver-info page does anything; switches to other pages are
            // ignored.
            if (this.tabbedControlGroup1.SelectedTabPage == this.lcGroupReceiverInfo)
            {
                // The flag makes this setup run once per form; it is cleared at the end whichever
                // branch ran.
                if (_isFirstSelectedReceiverInfoTabPage)
                {
                    if (GenericObject.IsOffline)
                    {
                        // When offline no area list is loaded, so both combos become free-text
                        // editors, and the change handlers are not attached, so there is no
                        // cascading.
                        cmbReceiverState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                        cmbReceiverCity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                    }
                    else
                    {
                        // Area records of type 3 fill the state combo from their Name column; if
                        // there are no rows, the existing items are kept.
                        DataTable dtCity = KS2_Area.SelectByType(3).Tables[0];
                        if (GenericCommon.IsHasRow(dtCity))
                        {
                            cmbReceiverState.Properties.Items.Clear();
                            foreach (DataRow row in dtCity.Rows)
                            {
                                cmbReceiverState.Properties.Items.Add(row["Name"].ToString());
                            }
                        }

                        // The handlers are attached here, once because of the flag; attaching them
                        // a second time would make each change load and fill the lists twice.
                        this.cmbReceiverState.EditValueChanged += new System.EventHandler(this.cmbReceiverState_EditValueChanged);
                        this.cmbReceiverCity.EditValueChanged += new System.EventHandler(this.cmbReceiverCity_EditValueChanged);
                    }

                    _isFirstSelectedReceiverInfoTabPage = false;
                }
            }
        }

        /// <summary>
        /// 设置是否使用销售类型
        /// </summary>
        private void SetUseSaleType()
        {
            // Unless Cust_AllowBeforeSaleAction is "1", the sale type item and the Warehouse_No
            // and SaleTypeID columns are hidden; nothing in this file shows them again.
            if (ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_AllowBeforeSaleAction") != "1")
            {
                lciSaleType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                gvSales.Columns["Warehouse_No"].Visible = false;
                gvSales.Columns["SaleTypeID"].Visible = false;
            }
        }

        #region 消息中心初始化
        /// <summary>
        /// 消息中心初始化
        /// </summary>
        private void InitMessage()
        {
            // 启用消息盒子
            if (GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("UseMessage"))
            {
                // The polling interval comes from option MessageInterval through ConvertToInt and
                // is passed with the user ID and name.
                int msgInterval = GenericObject.ConvertToInt(_WsRegentGeneric.GetOptions("MessageInterval"));
                _MessageCenter = new MessageManager.MessageCenter(GlobalRegent.GlobalRegentObject.UserID,
                    msgInterval, GlobalRegent.GlobalRegentObject.UserName);
                _MessageCenter.ParentForm = this;
                _MessageCenter.ShopReminderForm = false;
                // The handler is subscribed before StarReceive is called, so it is in place when
                // receiving starts.
                _MessageCenter.NewMessageComming += new EventHandler<MessageManager.MessageEventArgs>(_MessageCenter_NewMessageComming);
                _MessageCenter.StarReceive();
            }
        }
        #endregion

        /// <summary>
        /// Asks the plugin manager for a control of base type "ExUserControl". If one is found, it
        /// is docked into pcSelectWarehouse and hasWarehouse is set; if none is found, nothing
        /// changes and hasWarehouse keeps its previous value.
        /// </summary>
        private void InitSelectWarehouse()
        {
            PluginManager.PluginManager manager = new PluginManager.PluginManager();
            object obj = manager.GetBaseType("ExUserControl");

            if (obj != null)
            {
                selectWarehouse = obj as ExUserControl;
                pcSelectWarehouse.Controls.Add(selectWarehouse);
                selectWarehouse.Dock = DockStyle.Fill;
                hasWarehouse = true;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // The wait dialog is declared outside the try so the finally can close it.
            DevExpress.Utils.WaitDialogForm dialogForm = null;
            try
            {
                dialogForm = new DevExpress.Utils.WaitDialogForm(GetCaption("LoadingData"));
                // TopMost is off so the dialog does not cover other windows while startup runs.
                dialogForm.TopMost = false;

                // The caption changes before each stage so the user sees which step is running.
                dialogForm.Caption = GetCaption("InitControls");
                //初始化数据源
                dgSales.DataSource = GetDataSource();
                //设置表格
                GridSetting();

                dialogForm.Caption = GetCaption("LoadingButtons");
                // The null guards allow these buttons to be absent; when present, deposit import
                // is off in check-order mode.
                if (this.btnDepositImport != null)
                {
                    btnDepositImport.Enabled = !_CheckOrderMode;
                }

                dialogForm.Caption = GetCaption("DisplayUI");
                barcodeScan1.Focus();

                if (this.btnDiscountTicket != null)
                {
                    // Discount tickets are enabled only online and only when the server reports a
                    // user table named DiscountTicket.
                    btnDiscountTicket.Enabled = !GenericObject.IsOffline && _WsRegentGeneric.IsExistObject("DiscountTicket", "IsUserTable");//优惠券仅用于线上模式
                }

                //设置标题
                SetFormCaption();
                // In pre-open-receipt mode the skin becomes Blue and a fixed text in the parent
                // window title is replaced; Replace leaves the title as it is when that text is
                // not present.
                if (GenericObject.IsShowOpenRecept())
                {
                    this.LookAndFeel.SkinName = "Blue";
                    _MdiParent.Text = _MdiParent.Text.Replace("店铺POS系统", "店铺预开票系统");
                }

                //设置界面状态
                SetControlStatus(GenericObject.IsOffline);

                //设置定时器
                SetTimer();

                //设置权限
                SetAccessRight();

                //加载销售状态列表
                InitSaleStatusList();

                //设置最大输入长度
                SetMaxLength();

                //给 条码输入控件 聚焦
                barcodeScan1.Focus();

                // Pending day-balance dates are read first, so an upload runs when online and
                // there is either at least one check to deal with or at least one row here.
                DataTable dt = _LocalPosDayBalance.GetPosDayBalanceDateDataTable(GlobalRegent.GlobalRegentObject.ShopID, false);
                if (!GenericObject.IsOffline)
                {
                    if (_LocalCheck.GetToDealCheckListCount(GlobalRegent.GlobalRegentObject.ShopID) > 0 || dt.Rows.Count > 0)
                    {
                        DoUpload();
                    }
                }

                // Stock is refreshed only when the server is reachable and option
                // PosDownloadCustomerStock, trimmed, is "1".
                if (_WsRegentGeneric.CanConnected())
                {
                    if (_WsRegentGeneric.GetOptions("PosDownloadCustomerStock").Trim() == "1")
                    {
                        dialogForm.Caption = "正在下载店铺库存...";
                        dialogForm.Update();
                        DataSet dt1 = GenericCommon.GetDataTableDataSet(Torvoza.Fgs.Agent.Customer.GetCustomerStock(Torvoza.Common.GlobalObject.ShopID));
                        if (_LocalGeneric.ExistsTable("CustomerStock"))
                        {
                            // The local CustomerStock table is dropped and written again in full,
                            // so old rows are replaced, not merged.
                            _LocalGeneric.DropTable("CustomerStock");
                        }
                        _LocalGeneric.WriteTableToDB(dt1.Tables[0], "CustomerStock");
                    }
                }

                // Retention defaults to 30 days when the option is empty; otherwise the option
                // value is converted with ConvertToInt.
                string keepDaysStr = _WsRegentGeneric.GetOptions("LocalDataKeepDays");
                int keepDays = 30;
                if (!string.IsNullOrEmpty(keepDaysStr))
                {
                    keepDays = GenericObject.ConvertToInt(keepDaysStr);
                }

                // The cutoff uses the server date, not the local clock: with keepDays 30 it is the
                // server date minus 30 days, truncated to midnight.
                DateTime serverDate = _WsRegentGeneric.GetServerDate();
                _LocalCheck.DeleteDealedCheck(serverDate.AddDays(-keepDays).Date);


                // RFID is switched on only when the app setting RFIDMode is "1" and the client is
                // online; nothing here sets _IsRFID back to false.
                string RFIDMode = GenericObject.ConvertToString(System.Configuration.ConfigurationManager.AppSettings["RFIDMode"]).Trim();
                if (RFIDMode == "1" && !GenericObject.IsOffline)
                {
                    //判断是否是RFID
                    _IsRFID = true;
                }
                if (_IsRFID)
                {
                    // The reader is connected, its tag and connect-failure events are wired, the
                    // listener starts, and a tag table is made whose Status defaults to 1 for each
                    // new row.
                    _RFIDControler = new PosIO.RFID();
                    _RFIDControler.onGetRFIDTags += new AlienLibrary.GetRFIDTagsEventHandler(_RFIDControler_onGetRFIDTags);
                    _RFIDControler.onClientConnectFailed += new AlienLibrary.ClientConnectFailedEventHandler(_RFIDControler_onClientConnectFailed);
                    _RFIDControler.Alien_connection();
                    StarListener();
                    _DtTagListFromRFID = new DataTable();
                    _DtTagListFromRFID.Columns.Add("Tag", typeof(string));
                    _DtTagListFromRFID.Columns.Add("Status", typeof(int));
                    _DtTagListFromRFID.Columns["Status"].DefaultValue = 1;
                }

                // The sale status list can't be changed in check-order mode.
                lueSaleStatus.Properties.ReadOnly = _CheckOrderMode;

                _dtgoodslabelbill.Columns.Add("LabelNo", typeof(string));
                // AccBillType gets a fixed default text, so new label rows carry it unless it is
                // set explicitly.
                _dtgoodslabelbill.Columns.Add("AccBillType", typeof(string)).DefaultValue = "核销单";
                _dtgoodslabelbill.Columns.Add("AccBillNo", typeof(string));
                _dtgoodslabelbill.Columns.Add("CartonMark", typeof(string));

                // AutoID is added only when the table doesn't already have it.
                if (!_dtgoodslabelbill.Columns.Contains("AutoID"))
                {
                    _dtgoodslabelbill.Columns.Add("AutoID", typeof(int));
                }

                _tempLabel.Columns.Add("ID", typeof(int));
                _tempLabel.Columns.Add("LabelNo", typeof(string));

                // The promotion manager gets a Clone of the grid's detail table, which has the
                // same columns but no rows.
                promoManager = new PromoManager((dgSales.DataSource as DataTable).Clone(), _WsRegentModule, _WsRegentGeneric);
                DataTable check_dt = null;
                // Single quotes are doubled so the shop ID can sit inside the quoted literal of
                // the filter below.
                string shopId = Convert.ToString(GlobalRegent.GlobalRegentObject.ShopID).Replace("'", "''");
                GetDtCustomer();
                // Reads SPromoBeforeVip from the Customer row whose trimmed Customer_ID equals the
                // shop ID.
                check_dt = Regent.LocalBusiness.GenericBusiness.GetTableData("Customer", "SPromoBeforeVip", "AND  TRIM(Customer_ID)='" + shopId + "'");

                // Only the value 2 makes this true: for example "2" gives true, and "1" or "0"
                // give false. The first row returned is used.
                promoManager.SpromoBeforeVip = Torvoza.Core.ConvertService.ConvertToInt(check_dt.Rows[0]["SPromoBeforeVip"].ToString()) == 2;

                // Both return-price flags are true only when their shop option is exactly "1".
                _canModifyReturnPrice = ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_RetailReturnModifyPrice") == "1";
                _canModifySameGoodsPrice = ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_ReturnModifySameGoodsPrice") == "1";
                _promotionEfficientTime = _WsRegentGeneric.GetOptions("PromotionEfficientTime");
                // VIP balance and integral are shown only when Cust_ShowVipAmountAndIntegral is
                // "1".
                if (ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_ShowVipAmountAndIntegral") != "1")
                {
                    lciBalance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciIntegral.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }


                // The read-card button is hidden when the factory returns no card reader.
                if (PosIO.PosIOFactory.GetCardReader() == null)
                {
                    lciReadCard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            finally
            {
                // The dialog is closed whether Init finished or threw.
                if (dialogForm != null) dialogForm.Close(); dialogForm = null;
            }
        }

        /// <summary>
        /// When the state changes, its area rows are looked up by the state name. _dsCity caches
        /// one table per name, so KS2_Area.SelectByName runs only the first time a name is chosen.
        /// </summary>
        private void cmbReceiverState_EditValueChanged(object sender, EventArgs e)
        {
            DataTable dtArea = null;

            if (_dsCity == null)
                _dsCity = new DataSet();

            if (_dsCity.Tables.Contains(cmbReceiverState.Text))
                dtArea = _dsCity.Tables[cmbReceiverState.Text];
            else
            {
                dtArea = KS2_Area.SelectByName(cmbReceiverState.Text).Tables[0];
                // A DataTable can belong to only one DataSet, so the table is taken out of the
                // returned set before it is added to the cache. It is renamed to the state text so
                // Tables.Contains finds it next time.
                if (dtArea.DataSet != null) dtArea.DataSet.Tables.Remove(dtArea);
                dtArea.TableName = cmbReceiverState.Text;
                _dsCity.Tables.Add(dtArea);
            }
            // The city list and text are reset before refilling; the district list is reset only
            // when the city changes.
            cmbReceiverCity.Properties.Items.Clear();
            cmbReceiverCity.Text = "";

            foreach (DataRow row in dtArea.Rows)
            {
                cmbReceiverCity.Properties.Items.Add(row["Name"].ToString());
            }
        }

        /// <summary>
        /// Same caching pattern one level down: _dsDistrict holds one table per city name.
        /// </summary>
        private void cmbReceiverCity_EditValueChanged(object sender, EventArgs e)
        {
            DataTable dtArea = null;

            if (_dsDistrict == null)
                _dsDistrict = new DataSet();

            if (_dsDistrict.Tables.Contains(cmbReceiverCity.Text))
                dtArea = _dsDistrict.Tables[cmbReceiverCity.Text];
            else
            {
                dtArea = KS2_Area.SelectByName(cmbReceiverCity.Text).Tables[0];
                // The table is detached from its source DataSet and renamed to the city text, for
                // the same reason as with states.
                if (dtArea.DataSet != null) dtArea.DataSet.Tables.Remove(dtArea);
                dtArea.TableName = cmbReceiverCity.Text;
                _dsDistrict.Tables.Add(dtArea);
            }

            cmbReceiverDistrict.Properties.Items.Clear();
            cmbReceiverDistrict.Text = "";

            foreach (DataRow row in dtArea.Rows)
            {
                cmbReceiverDistrict.Properties.Items.Add(row["Name"].ToString());
            }
        }

        /// <summary>
        /// 是否下载新增的商品
        /// </summary>
        private void IsDownloadNewGoods()
        {
            // Nothing is checked when offline or when the goods data has no timestamp column.
            if (GenericObject.IsOffline)
            {
                return;
            }

            if (!GenericObject.IsHasTimestampColumn)
            {
                return;
            }

            DataSet goodsDs = null;
            // The value -1 is overwritten in both branches before it is used.
            long maxTimestamp = -1;
            byte[] buff = null;

            bool isHaveData = false;

            // When the server has a custbrand user table, each of the shop's brands compares its
            // local maximum timestamp with the server, and the loop stops at the first brand with
            // newer goods.
            if (_WsRegentGeneric.IsExistObject("custbrand", "IsUserTable"))
            {
                DataSet DsBrand = _WsRegentGeneric.GetBrandByCustomer(GlobalRegent.GlobalRegentObject.ShopID);
                string BrandCode = "";
                foreach (DataRow dr in DsBrand.Tables[0].Rows)
                {
                    BrandCode = GenericObject.ConvertToString(dr["brand"]);
                    maxTimestamp = localGoods.GetMaxGoodsTimestamp(BrandCode);
                    if (_WsRegentModule.IsExistsGoodsDataSetByTimestamp(BrandCode, maxTimestamp))
                    {
                        isHaveData = true;
                        break;

                    }
                }
            }
            else
            {
                // Otherwise the server returns a compressed DataSet of goods newer than the local
                // maximum; after decompression, any row counts as new data.
                maxTimestamp = localGoods.GetMaxGoodsTimestamp();
                buff = _WsRegentModule.GetGoodsDataSetByTimestamp(maxTimestamp);
                goodsDs = RegentZip.ZIP.DecompressDS(buff);
                if (goodsDs.Tables[0].Rows.Count > 0)
                {
                    isHaveData = true;
                }
            }

            if (isHaveData)
            {
                // When MustDownloadData is "1", everything is downloaded without asking; otherwise
                // the user confirms with Yes/No.
                if (_WsRegentGeneric.GetOptions("MustDownloadData").Trim() == "1")
                {
                    DownloadAll();
                }
                else
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(GetCaption("IsDownloadNewGoods"), LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        DownloadAll();
                    }
                }
            }
        }

        /// <summary>
        /// 设置表格显示样式
        /// </summary>
        private void SetGridDisplayFormat()
        {
            // Amount uses digTisStringN, while the price columns use the fixed two-decimal "n2".
            gvSales.Columns["Amount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvSales.Columns["Amount"].DisplayFormat.FormatString = digTisStringN;

            gvSales.Columns["RetailPriceUP"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvSales.Columns["RetailPriceUP"].DisplayFormat.FormatString = "n2";

            gvSales.Columns["UnitPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvSales.Columns["UnitPrice"].DisplayFormat.FormatString = "n2";

            gvSales.Columns["RetailPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvSales.Columns["RetailPrice"].DisplayFormat.FormatString = "n2";

            gvSales.Columns["DiscountPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvSales.Columns["DiscountPrice"].DisplayFormat.FormatString = "n2";

            // The discount decimals come from option PosDiscountNum: for example "3" gives "n3",
            // so 0.85 shows as 0.850, and an empty option gives "n".
            string discountNum = _WsRegentGeneric.GetOptions("PosDiscountNum");
            gvSales.Columns["Discount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvSales.Columns["Discount"].DisplayFormat.FormatString = "n" + discountNum;

            gvSales.Columns["DpDiscount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvSales.Columns["DpDiscount"].DisplayFormat.FormatString = "n" + discountNum;
        }

        /// <summary>
        /// 备注初始化
        /// </summary>
        private void InitRemark()
        {
            // RemarkList.txt is read from the startup folder. If the file is missing, the items
            // are left as they are; otherwise they are cleared and each non-empty line is added in
            // file order.
            string file = Application.StartupPath + "\\RemarkList.txt";
            if (!File.Exists(file))
            {
                return;
            }
            StreamReader sr = new StreamReader(file);
            string line = "";
            cboPosRemark.Properties.Items.Clear();
            while ((line = sr.ReadLine()) != null)
            {
                if (!string.IsNullOrEmpty(line))
                {
                    cboPosRemark.Properties.Items.Add(line);
                }
            }
            sr.Close();
        }

        /// <summary>
        /// 设置界面控件
        /// </summary>
        private void SetMaxLength()
        {
            ColumnLengthBusiness busi = new ColumnLengthBusiness();
            // The remark's maximum length comes from the Remark column of either the Check or the
            // CheckL table, chosen by IsCheck on CustomerMathod.
            string table = GenericObject.IsCheck(GlobalRegent.CustomerMathod) ? "Check" : "CheckL";
            cboPosRemark.Properties.MaxLength = busi.GetColumnLength(table, "Remark");
        }

        /// <summary>
        /// 设置界面控件的状态
        /// </summary>
        /// <param name="isOffline">离线模式或否</param>
        private void SetControlStatus(bool isOffline)
        {
            // Button states are set first, then access rights.
            SetButtonStatus(isOffline);
            SetAccessRight();
        }


        /// <summary>
        /// 设置界面控件的权限
        /// </summary>
        private void SetAccessRight()
        {
        }

        /// <summary>
        /// 根据列规则设置列
        /// </summary>
        private void SetColumnsByColumnRules()
        {
            // Rules are read for "NewPOS"; with no rows, the grid columns keep their designed
            // visibility and order.
            ColumnRulesBusiness busiObj = new ColumnRulesBusiness();
            DataTable dt = busiObj.GetColumnRules("NewPOS");
            if (!GenericObject.IsHasRow(dt))
            {
                return;
            }

            // Each call maps a grid column to a rule's ColumnName; the names differ, for example
            // GoodsId follows Goods_No and RetailPrice follows UnitPrice.
            SetColumn(dt, "StatusDesc", "Status");
            SetColumn(dt, "GoodsId", "Goods_No");
            SetColumn(dt, "GoodsName", "Goods_Name");
            SetColumn(dt, "ColorId", "ColorId");
            SetColumn(dt, "ColorName", "Color");
            SetColumn(dt, "GoodsLong", "Long");
            SetColumn(dt, "GoodsSize", "GoodsSize");
            SetColumn(dt, "UnitPrice", "DpPrice");
            SetColumn(dt, "RetailPrice", "UnitPrice");
            SetColumn(dt, "Discount", "Discount");
            SetColumn(dt, "DpDiscount", "DpDiscount");
            SetColumn(dt, "RetailPriceUP", "DiscountPrice");
            SetColumn(dt, "BalancePrice", "BalancePrice");
            SetColumn(dt, "Quantity", "Quantity");
            SetColumn(dt, "Amount", "Amount");
            SetColumn(dt, "BuisnessMan", "BusiManID");
            SetColumn(dt, "shouquanren", "shouquanren");
            SetColumn(dt, "Explain", "Explain");
            SetColumn(dt, "lSale", "Status");

        }

        /// <summary>
        /// 按列规则，设置列是否隐藏及序号
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="localFieldName">列名</param>
        /// <param name="fieldName">列名</param>
        private void SetColumn(DataTable dt, string localFieldName, string fieldName)
        {
            // When no rule row matches, the column is left untouched.
            DataRow row = GenericObject.GetDataRowByDataTableSelect(dt, "ColumnName = '" + fieldName + "'");
            if (row != null)
            {
                gvSales.Columns[localFieldName].Visible = GenericObject.ConvertToBoolean(row["Visible"]);
                // The display index is applied only to visible columns.
                if (gvSales.Columns[localFieldName].Visible)
                {
                    gvSales.Columns[localFieldName].VisibleIndex = GenericObject.ConvertToInt(row["DisplayIndex"]);
                }
            }
        }

        /// <summary>
        /// 设置窗口标题
        /// </summary>
        private void SetFormCaption()
        {
        }

        /// <summary>
        /// 获取数据源
        /// </summary>
        /// <returns></returns>
        private DataTable GetDataSource()
        {
            // _DtMainTable is created once; later calls clear its rows but keep its columns, and
            // each call leaves it with exactly one new empty row.
            if (_DtMainTable == null)
            {
                _DtMainTable = new DataTable("Main");
                _DtMainTable.Columns.Add("CheckOrderID", typeof(string));
            }
            else
            {
                _DtMainTable.Clear();
            }

            DataRow dr = _DtMainTable.NewRow();
            _DtMainTable.Rows.Add(dr);

            // Each call builds a new detail table; ID counts up from 0 by 1, so the first row gets
            // 0, the next 1, and so on.
            DataTable dtDetail = new DataTable("Detail");
            DataColumn dc = dtDetail.Columns.Add("ID", typeof(int));
            dc.AutoIncrement = true;
            dc.AutoIncrementSeed = 0;
            dc.AutoIncrementStep = 1;

            dtDetail.Columns.Add("StatusDesc", typeof(string));
            dtDetail.Columns.Add("SaleTypeID", typeof(string));
            dtDetail.Columns.Add("GoodsCode", typeof(string));
            dtDetail.Columns.Add("GoodsDesc", typeof(string));
            dtDetail.Columns.Add("UnitPrice", typeof(decimal));
            dtDetail.Columns.Add("DpDiscount", typeof(string));
            dtDetail.Columns.Add("RetailPrice", typeof(decimal));
            dtDetail.Columns.Add("RetailPriceUP", typeof(decimal));
            dtDetail.Columns.Add("Discount", typeof(decimal));
            dtDetail.Columns.Add("Quantity", typeof(decimal));
            dtDetail.Columns.Add("Amount", typeof(decimal));
            dtDetail.Columns.Add("Warehouse_No", typeof(string));
            dtDetail.Columns.Add("GoodsId", typeof(string));
            dtDetail.Columns.Add("ColorId", typeof(string));
            dtDetail.Columns.Add("ColorName", typeof(string));
            dtDetail.Columns.Add("GoodsLong", typeof(string));
            dtDetail.Columns.Add("BuisnessMan", typeof(string));
            dtDetail.Columns.Add("lSale", typeof(string));
            dtDetail.Columns.Add("Barcode", typeof(string));
            dtDetail.Columns.Add("BalancePrice", typeof(decimal));
            dtDetail.Columns.Add("MarketPlaceDiscount", typeof(decimal));
            dtDetail.Columns.Add("SpecPrice", typeof(bool));
            dtDetail.Columns.Add("shouquanren", typeof(string));
            dtDetail.Columns.Add("Brand", typeof(string));
            dtDetail.Columns.Add("Explain", typeof(string));
            dtDetail.Columns.Add("GoodsName", typeof(string));
            dtDetail.Columns.Add("GoodsSize", typeof(string));
            dtDetail.Columns.Add("Item", typeof(string));
            dtDetail.Columns.Add("PurchasePrice", typeof(decimal));
            dtDetail.Columns.Add("ExtData", typeof(string));
            dtDetail.Columns.Add("DiscountPrice", typeof(decimal));
            dtDetail.Columns.Add("CheckGoodsID", typeof(string)).DefaultValue = Guid.NewGuid();
            dtDetail.Columns.Add("RetailOrderID", typeof(string));//零售单主键
            dtDetail.Columns.Add("SplitRetailOrderID", typeof(string));
            dtDetail.Columns.Add("SplitRetailOrderAutoID", typeof(string));
            dtDetail.Columns.Add("GoodsSortID", typeof(int));

            return dtDetail;
        }

        /// <summary>
        /// Whenever the grid is bound to another table, the POS screen is shown again.
        /// </summary>
        private void dgSales_DataSourceChanged(object sender, EventArgs e)
        {
            ShowPosScreen();
        }
    }
}
