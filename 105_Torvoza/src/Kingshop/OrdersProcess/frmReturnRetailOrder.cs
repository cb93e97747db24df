/*
 * Drives a return-and-exchange screen for one retail order. A find loads the order's returnable
 * goods and splits every line into single-unit rows in ReturnDS. SetDataBinding then loads the
 * order header and an empty exchange-goods table into _DsExchange and prefills receiver details,
 * return warehouse and default reason. Ticking units and isExchange in the return grid opens the
 * exchange panel and offers each unit's "barcode | EOrderGoodsID" in cmbOldBarcode; scans and
 * stock-grid picks use that choice to link new goods to the returned unit. The return button
 * regroups the selected units, adds logistics, exchange, price-difference, renotice and price-log
 * tables, and submits them in one call. A find has to run before the return and exchange actions,
 * because they read ReturnDS and _DsExchange.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RegentCommon;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.DevGridEx;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.Agent;
using Torvoza.Kingshop.Safe;

namespace Torvoza.Kingshop.OrdersProcess
{
    public partial class frmReturnRetailOrder : Torvoza.Controls.Form
    {
        #region 字段

        /// <summary>
        /// Used as the return button caption, the form title and the module name in the operation
        /// log written after a successful return.
        /// </summary>
        private const String ModuleName = "退货";
        /// <summary>
        /// Passed with ModuleName to RecordOperateLogData when a return succeeds.
        /// </summary>
        private const string FileName = "Torvoza.Kingshop.OrdersProcess.dll";
        /// <summary>
        /// Loaded by btnFind_ItemClick. Tables[0] holds one row per returned unit with Selected,
        /// isExchange, Explain and an added OriginalDiscountPrice; Tables[1] is searched by AutoID
        /// for the per-goods return express details. A copy of the whole set is the base of the
        /// data that btnReturn_ItemClick submits, so its table order and names matter there.
        /// </summary>
        private DataSet ReturnDS;
        public string EOrderID = "";
        /// <summary>
        /// When set before the form loads, Load runs a find at once, and every later find writes
        /// this value back into the order box instead of reading the box.
        /// </summary>
        public string RetailOrderID = "";
        /// <summary>
        /// KSCustomer_ID and Customer_ID are handed unchanged to frmRenoticeInfo during a return.
        /// </summary>
        public string KSCustomer_ID = "";
        public string Customer_ID = "";
        /// <summary>
        /// Rebuilt by SetDataBinding on each find: table 0 "KS2_RetailOrder" holds the order header
        /// used for receiver details and decryption, and table 1 "KS2_RetailOrderGoods" holds the
        /// exchange lines shown in devGridControl1. It stays null until the first find.
        /// </summary>
        private DataSet _DsExchange;
        /// <summary>
        /// Last stock query result, bound to GVGoodInfo; its rows are what
        /// gridView1_CellValueChanging copies into exchange lines.
        /// </summary>
        private DataTable ResultTable;

        /// <summary>
        /// Set from the channel's customer record in SetDataBinding and passed to frmRenoticeInfo
        /// when a return is confirmed.
        /// </summary>
        private string ReturnWarehouse = "";
        /// <summary>
        /// Both flags are read in Load, with "1" meaning on, and add the HelpRemember column and
        /// the Range, Pattern and Item columns to the grid captions.
        /// </summary>
        private bool IsSetHelpRemember = false;
        private bool IsSetRPI = false;
        /// <summary>
        /// Read in Load; when true, GCReturnOrder_DataSourceChanged unlocks DiscountPrice in the
        /// return grid, and an edited price is later logged against OriginalDiscountPrice.
        /// </summary>
        private bool KS_ModifyReturnPrice = false;//可否修改退货售价

        //客户设置中，退货换货是否支持不用扫描换货商品（退货确认界面改变isExchange后）
        private Dictionary<string, bool> dicNoExchangeWhenReturnOptions;

        /// <summary>
        /// Editor for the Explain column; its items are the first column of the cached return
        /// reasons, added in Load.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbExplain;

        #endregion

        #region 构造函数

        /// <summary>
        /// Wires the data-source and editing events that the designer does not set, creates the
        /// in-grid combo editors and starts with the exchange panel disabled.
        /// </summary>
        public frmReturnRetailOrder()
        {
            // Controls must exist before the handlers below can be attached to them.
            InitializeComponent();

            // Each DataSourceChanged handler reapplies captions and edit rights, so it runs every
            // time a table is bound to that grid.
            GCReturnOrder.DataSourceChanged += new EventHandler(GCReturnOrder_DataSourceChanged);
            devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
            btnQuery.Click += new EventHandler(btnQuery_Click);
            GVGoodInfo.DataSourceChanged += new EventHandler(GVGoodInfo_DataSourceChanged);
            gvExchange.CellValueChanged += gvExchange_CellValueChanged;
            gvExchange.FocusedRowChanged += new FocusedRowChangedEventHandler(gvExchange_FocusedRowChanged);

            // The repository combos are created once and reused; InitGridComeBoxEdit refills the
            // size, colour and long lists and attaches them to the gvExchange columns.
            cmbExplain = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            cmbOldBarcode = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            // The old-barcode editor accepts only listed items, so a chosen value has the "barcode
            // | EOrderGoodsID" form that gvExchange_CellValueChanged splits.
            cmbOldBarcode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbSize = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            cmbColor = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            cmbLong = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            // Picking a size, long or colour resolves the exchange line's barcode again in
            // SelectedIndexChanged.
            cmbSize.SelectedIndexChanged += new EventHandler(SelectedIndexChanged);
            cmbLong.SelectedIndexChanged += new EventHandler(SelectedIndexChanged);
            cmbColor.SelectedIndexChanged += new EventHandler(SelectedIndexChanged);

            // Sets up the goods selector used by the stock query on the exchange tab.
            BusinessControlComm.InitGoodsMultiSelectControl(btnmsGoodsNo, false, null, false);
            // Typing is allowed so a goods number can be entered directly; GetFilter uses
            // IsSingleSelect to choose between the typed text and the selected list.
            btnmsGoodsNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            // Caches the per-channel KS2_NoExchangeWhenReturn option so it is fetched once per
            // KSCustomer_ID.
            dicNoExchangeWhenReturnOptions = new Dictionary<string, bool>();

            // The lower panel with logistics and exchange goods stays disabled, and the order grid
            // fills the split, until a selected unit is marked for exchange.
            splitContainerControl1.Panel2.Enabled = false;
            splitContainerControl1.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl2.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        #endregion

        #region 结果集属性

        //Grid显示字段Caption
        void GVGoodInfo_DataSourceChanged(object sender, EventArgs e)
        {
            // Captions for the stock query grid; Selected is the only editable column because
            // ticking it is how a stock row becomes an exchange line.
            var colList = new Dictionary<String, String>
                              {
                                  {"Selected", "选择"},
                                  {"Goods_no", "货号"},
                                  {"Goods_name", "货品"},
                                  {"Size", "尺码"},
                                  {"ColorID", "颜色"},
                                  {"Color", "颜色说明"},
                                  {"Long", "内长"},
                                  {"Quantity", "可用库存数量"},
                              };
            DevGrid.SetCaption(gridView1,
                               true, true, colList);
            DevGrid.ForColumns(gridView1, m => m.OptionsColumn.AllowEdit = false, "Goods_no", "Goods_name", "Size", "ColorID",
                               "Color", "Long", "Quantity");
            DevGrid.ForColumns(gridView1, m => m.OptionsColumn.AllowEdit = true, "Selected");
        }

        /// <summary>
        /// Runs the stock query for the exchange tab. Both a goods number and an order number are
        /// required; without either nothing is sent.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(btnmsGoodsNo.Text))
            {
                BusinessCommon.ShowMessage("请录入货号", "提示", MessageBoxIcon.Warning);
                return;
            }

            if (string.IsNullOrWhiteSpace(txtRetailOrderID.Text))
            {
                BusinessCommon.ShowMessage("请输入零售订单号", "");
                return;
            }

            DataSet dsFilter = GetFilter();

            // A Code above zero is treated as failure: the message is shown and GVGoodInfo keeps
            // its previous data.
            ResultDataSet result = KS2_RetailOrderProcess.GetStock(dsFilter);
            if (result.Code > 0)
            {
                BusinessCommon.ShowMessage(result.Message, "提示", MessageBoxIcon.Warning);
                return;
            }
            // Only the first result table is used.
            ResultTable = result.Result.Tables[0];

            GVGoodInfo.DataSource = ResultTable;
        }

        /// <summary>
        /// 获取查询过滤条件
        /// </summary>
        /// <returns>含查询条件的DataSet</returns>
        private DataSet GetFilter()
        {
            // Starts from the shared filter set; Tables[0] takes the field filters while the goods
            // list travels as its own table.
            DataSet dsFilter = BusinessCommon.GetFilterDataSet();
            DataTable dtFilter = dsFilter.Tables[0];

            //货号multiselect控件数据处理
            if (!string.IsNullOrWhiteSpace(btnmsGoodsNo.Text))
            {
                DataTable dtGoods = null;
                // With single select the trimmed text becomes a one-row dtGoods table; otherwise
                // the control's selected rows are used.
                if (btnmsGoodsNo.IsSingleSelect)
                {
                    dtGoods = new DataTable();
                    dtGoods.Columns.Add("Goods_No");
                    dtGoods.Rows.Add(btnmsGoodsNo.Text.Trim());
                }
                else
                    dtGoods = btnmsGoodsNo.SelectProperties.GetSelectedDataTable(false);
                // An empty selection adds no dtGoods table.
                if (dtGoods.Rows.Count > 0)
                {
                    dtGoods.TableName = "dtGoods";
                    dsFilter.Tables.Add(dtGoods);
                }
            }

            // Colour, size and long become Like filters only when the trimmed text is not blank;
            // the text itself is passed as typed.
            if (txtColorID.Text.Trim() != string.Empty)
            {
                BusinessCommon.AddFilter("ColorID", txtColorID.Text, Operator.Like, dtFilter);
            }
            if (txtSize.Text.Trim() != string.Empty)
            {
                BusinessCommon.AddFilter("Size", txtSize.Text, Operator.Like, dtFilter);
            }
            if (txtLong.Text.Trim() != string.Empty)
            {
                BusinessCommon.AddFilter("Long", txtLong.Text, Operator.Like, dtFilter);
            }
            // The order number is taken from the text box, and the RetailOrderID field is left as
            // it is.
            string retailOrderID = txtRetailOrderID.Text;
            // btnQuery_Click rejects an empty order number before calling here, so this Equal
            // filter is not blank on that path.
            BusinessCommon.AddFilter("RetailOrderID", retailOrderID, Operator.Equal, dtFilter);
            return dsFilter;
        }

        /// <summary>
        /// Shared handler for the size, long and colour combos of the exchange grid; it recomputes
        /// the focused line's barcode and, for colour, its description.
        /// </summary>
        private void SelectedIndexChanged(object sender, EventArgs e)
        {
            // CloseEditor and UpdateCurrentRow post the combo choice into the DataRow; without
            // them the row still holds the previous value when it is read below. Posting also
            // raises gvExchange_CellValueChanged, which cuts a colour chosen as "id|description"
            // down to the id.
            this.gvExchange.CloseEditor();
            this.gvExchange.UpdateCurrentRow();

            // Negative handles are not data rows, so nothing is done for them.
            if (gvExchange.FocusedRowHandle > -1)
            {
                DataRow drTemp = gvExchange.GetDataRow(gvExchange.FocusedRowHandle);
                string Goods_No = drTemp["Goods_No"].ToString().Trim();
                string ColorId = drTemp["ColorID"].ToString().Trim();
                string Long = drTemp["Long"].ToString().Trim();
                string Size = drTemp["Size"].ToString().Trim();

                // A barcode is resolved only when goods, colour, long and size are all set, and
                // the first candidate is taken. With any part missing or no barcode found, it is blanked so
                // an earlier one does not stay on the line.
                if (!string.IsNullOrEmpty(Goods_No) && !string.IsNullOrEmpty(ColorId) && !string.IsNullOrEmpty(Long) && !string.IsNullOrEmpty(Size))
                {
                    string[] arrBarcode = BarCode.GetBarcodeList(Goods_No, ColorId, Long, Size);
                    drTemp["BarCode"] = arrBarcode.Length > 0 ? arrBarcode[0] : "";
                }
                else
                {
                    drTemp["BarCode"] = "";
                }
                // The colour description is looked up only when the edit came from the ColorID
                // column, since size and long do not change it.
                if (gvExchange.FocusedColumn.FieldName == "ColorID")
                {
                    DataTable dt = BusinessCommon.GoodsGetColorList(Goods_No);
                    // Single quotes are doubled for the DataTable filter, so an id such as 0'1
                    // becomes ColorID='0''1'. With no match, Color keeps its old text.
                    DataRow[] drArr = dt.Select("ColorID='" + ColorId.Replace("'", "''") + "'");
                    if (drArr.Length > 0)
                    {
                        drTemp["Color"] = drArr[0]["Color"];
                    }
                }
            }
        }

        /// <summary>
        /// Captions for the exchange grid, with HelpRemember and the Range, Pattern and Item
        /// columns only when their options are on.
        /// </summary>
        private void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            var colList = new Dictionary<String, String>
                              {
                                  {"OldBarcode", "原条形码"},
                                  {"WebGoodsName", "线上商品名称"},
                                  {"BarCode", "条形码"},
                                  {"Goods_No", "货号"},
                                  {"Goods_Name", "线下名称"},
                              };
            if (IsSetHelpRemember)
            {
                colList.Add("HelpRemember", "助记码");
            }
            colList.Add("ColorID", "颜色编号");
            colList.Add("Color", "颜色说明");
            colList.Add("Long", "内长");
            colList.Add("Size", "尺码");
            colList.Add("Quantity", "数量");
            colList.Add("UnitPrice", "吊牌价");
            colList.Add("Price", "售价");
            colList.Add("DiscountPrice", "实卖价");
            colList.Add("Discount", "折扣");
            colList.Add("TotalFee", "金额");
            if (IsSetRPI)
            {
                colList.Add("Range", "系列");
                colList.Add("Pattern", "款型");
                colList.Add("Item", "项目");
            }
            DevGrid.SetCaption(gvExchange,
                                          true, true, colList);

            // SetDataBinding adds OriginalDiscountPrice before binding, so it is present here and
            // hidden; it keeps the scanned price for the change log.
            if (_DsExchange.Tables[1].Columns.Contains("OriginalDiscountPrice"))
            {
                gvExchange.Columns["OriginalDiscountPrice"].Visible = false;
            }

            // Barcode, colour description and the derived price fields are read-only because
            // SelectedIndexChanged and InitGoods compute them; DiscountPrice stays editable, and
            // an edit recalculates TotalFee and Discount.
            DevGrid.ForColumns(gvExchange,
                       m => m.OptionsColumn.AllowEdit = false,
                       "BarCode", "EOrderGoodsID", "Color", "UnitPrice", "Discount", "TotalFee");
            DevGrid.ForColumns(gvExchange,
                           m => m.OptionsColumn.AllowEdit = true,
                           "DiscountPrice");
        }

        /// <summary>
        /// Applies captions and edit rights to the return grid. It reads ReturnDS, so ReturnDS must
        /// be assigned before GCReturnOrder.DataSource, as btnFind_ItemClick does, and the bound
        /// table needs isExchange, Explain and DiscountPrice columns for the indexer lookups below.
        /// </summary>
        private void GCReturnOrder_DataSourceChanged(object sender, EventArgs e)
        {
            var colList = new Dictionary<String, String>
                              {
                                  {"Selected", "选择"},
                                  {"Goods_No", "货号"},
                              };
            if (IsSetHelpRemember)
            {
                colList.Add("HelpRemember", "助记码");
            }
            colList.Add("BarCode", "条形码");
            colList.Add("Goods_Name", "货品名称");
            colList.Add("ColorID", "颜色编号");
            colList.Add("Color", "颜色说明");
            colList.Add("Long", "内长");
            colList.Add("Size", "尺码");
            colList.Add("Quantity", "数量");
            colList.Add("RetailOrderID", "零售订单号");
            colList.Add("KSCustomer_ID", "渠道编号");
            colList.Add("isExchange", "是否换货");
            colList.Add("Explain", "退货原因");
            colList.Add("IsReturnInvoice", "是否退票");
            colList.Add("DiscountPrice", "售价");
            colList.Add("HasGoodsReturn", "退货状态");
            colList.Add("OriginalDiscountPrice", "原售价");
            colList.Add("EOrderGoodsID", "唯一码");
            DevGrid.SetCaption(GVReturnOrder,
                                          true, true, colList);

            // The view must be editable for the per-column AllowEdit flags to take effect; every
            // column except Selected is then locked.
            GVReturnOrder.OptionsBehavior.Editable = true;
            foreach (GridColumn col in GVReturnOrder.Columns)
            {
                if (col.FieldName != "Selected")
                {
                    col.OptionsColumn.AllowEdit = false;
                    col.OptionsColumn.ReadOnly = true;
                }
            }

            //隐藏渠道字段
            if (ReturnDS.Tables[0].Columns.Contains("KSCustomer_ID"))
            {
                // Channel, original price and EOrderGoodsID stay in the data for filters, logging
                // and linking, but are not shown.
                GVReturnOrder.Columns["KSCustomer_ID"].Visible = false;
            }
            //隐藏“原售价”字段
            if (ReturnDS.Tables[0].Columns.Contains("OriginalDiscountPrice"))
            {
                GVReturnOrder.Columns["OriginalDiscountPrice"].Visible = false;
            }
            if (ReturnDS.Tables[0].Columns.Contains("EOrderGoodsID"))
            {
                GVReturnOrder.Columns["EOrderGoodsID"].Visible = false;
            }
            // Besides Selected, isExchange and Explain are editable, and Explain uses the reason
            // combo.
            GVReturnOrder.Columns["isExchange"].OptionsColumn.AllowEdit = true;
            GVReturnOrder.Columns["isExchange"].OptionsColumn.ReadOnly = false;
            GVReturnOrder.Columns["Explain"].OptionsColumn.AllowEdit = true;
            GVReturnOrder.Columns["Explain"].OptionsColumn.ReadOnly = false;
            GVReturnOrder.Columns["Explain"].ColumnEdit = cmbExplain;

            // DiscountPrice becomes editable only with KS_ModifyReturnPrice; edits change the
            // refund total in btnReturn_ItemClick and are logged as ReturnPrice.
            if (KS_ModifyReturnPrice)
            {
                GVReturnOrder.Columns["DiscountPrice"].OptionsColumn.AllowEdit = true;
                GVReturnOrder.Columns["DiscountPrice"].OptionsColumn.ReadOnly = false;
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// Sets defaults and fills lookup lists from cached data before any find, so a find started
        /// here already sees the options.
        /// </summary>
        private void frmReturnRetailOrder_Load(object sender, EventArgs e)
        {
            //初始值
            txtReturnPostFee.Text = "0";
            // Item 0, selected by default, means the seller bears the return postage; the chosen
            // text is submitted as PostFeeBears.
            cboPostFeeBears.Properties.Items.Add("卖家承担");
            cboPostFeeBears.Properties.Items.Add("买家承担");
            cboPostFeeBears.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboPostFeeBears.SelectedIndex = 0;
            // ScanCompleted is subscribed here; each completed scan adds or increments an exchange
            // line.
            barcodeInput.ScanCompleted += new EventHandler<EventArgs>(barcodeInput_ScanCompleted);

            //物流公司
            DataTable dtLogis = CacheData.DtKS2_Logistics.Copy();
            // The carrier list is a copy of the cached table, so the lookup's binding does not
            // share the cache object.
            lueLogistics.Properties.DataSource = dtLogis;
            lueLogistics.Properties.DisplayMember = "LogisticsName";
            lueLogistics.Properties.ValueMember = "LogisticsID";
            lueLogistics.Properties.ShowHeader = false;
            lueLogistics.Properties.NullText = "";
            lueLogistics.Properties.PopulateColumns();
            //省
            DataTable dtProv = CacheData.DtKS2_AreaProvince;
            // Only provinces are loaded here; choosing one fills the cities, and choosing a city
            // fills the districts, through the EditValueChanged handlers.
            cmbReceiverState.Properties.Items.Clear();
            foreach (DataRow drProv in dtProv.Rows)
            {
                cmbReceiverState.Properties.Items.Add(drProv["Name"].ToString());
            }
            // The two caption options compare against "1"; KS_ModifyReturnPrice goes through
            // ConvertToBool instead.
            IsSetHelpRemember = (CacheManager.GetOption("KS2_IsSetHelpRemember") == "1");
            IsSetRPI = (CacheManager.GetOption("KS2_IsSetRPI") == "1");
            KS_ModifyReturnPrice = ConvertService.ConvertToBool(CacheManager.GetOption("KS_ModifyReturnPrice"));
            DataSet dsReasonName = CacheData.DtKS2_ReturnReason;
            // Each reason row contributes its first column as one Explain combo item.
            foreach (DataRow dr in dsReasonName.Tables[0].Rows)
            {
                cmbExplain.Items.Add(dr[0].ToString());
            }
            // A preset RetailOrderID starts the find right away, with null arguments since the
            // handler does not use them.
            if (!string.IsNullOrWhiteSpace(RetailOrderID))
            {
                btnFind_ItemClick(null, null);
            }

            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Loads the returnable goods for the order and rebuilds both data sets; each call discards
        /// earlier selections and exchange lines.
        /// </summary>
        private void btnFind_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The exchange panel is reset because a new load starts with nothing marked for
            // exchange.
            splitContainerControl1.Panel2.Enabled = false;
            splitContainerControl1.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;

            // With no preset order, an empty order box and a typed express number, the first goods
            // row with that ReturnExpressNo supplies the order number; with no match the box stays
            // empty.
            if (RetailOrderID == "")
            {
                if (string.IsNullOrEmpty(txtRetailOrderID.Text.ToString()) && !string.IsNullOrEmpty(txtReturnExpressNo.Text))
                {
                    DataTable dtRetailOrderGoods = Generic.GetDataTable("KS2_RetailOrderGoods", "ReturnExpressNo", txtReturnExpressNo.Text.Trim());
                    if (dtRetailOrderGoods.Rows.Count > 0)
                    {
                        txtRetailOrderID.Text = dtRetailOrderGoods.Rows[0]["RetailOrderID"].ToString();
                    }
                }
            }
            else
            {
                // A preset order overrides the box on every find, including after a successful
                // return has cleared it.
                txtRetailOrderID.Text = RetailOrderID;
            }

            DataSet dsFilter = GetOrderFilter();

            // Tables[0] of the result holds the returnable goods lines and Tables[1] the per-goods
            // return express details read in GVReturnOrder_FocusedRowChanged.
            DataSet ds = KS2_RetailOrderProcess.Return_GetReturnData(dsFilter).Result;
            // Copy keeps every table and the schema; Tables[0] is then emptied and refilled, so
            // only the copy gets the OriginalDiscountPrice column.
            ReturnDS = ds.Copy();
            ReturnDS.Tables[0].Clear();
            ReturnDS.Tables[0].Columns.Add("OriginalDiscountPrice", typeof(decimal));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Each line is split into single units: Quantity 3 at DiscountPrice 59.00 becomes
                // three rows of Quantity 1 with OriginalDiscountPrice 59.00, so each unit can be
                // selected, priced and marked for exchange on its own. A Quantity of 0 adds no
                // row.
                for (int i = 0; i < Convert.ToInt32(dr["Quantity"]); i++)
                {
                    DataRow row = ReturnDS.Tables[0].NewRow();
                    // Only source columns are copied, since the source row has no
                    // OriginalDiscountPrice.
                    foreach (DataColumn column in ds.Tables[0].Columns)
                    {
                        row[column.ColumnName] = dr[column.ColumnName];
                    }
                    row["Quantity"] = 1;//一张退货的零售单里，有订货多件的货品，按单件拆分
                    row["OriginalDiscountPrice"] = dr["DiscountPrice"];
                    ReturnDS.Tables[0].Rows.Add(row);
                }
            }

            // Clears exchange lines still bound from the last order before the grids are rebound.
            if (_DsExchange != null)
            {
                _DsExchange.Tables[1].Clear();
            }
            // Binding raises GCReturnOrder_DataSourceChanged, which needs ReturnDS already set;
            // SetDataBinding runs after it because it writes default reasons and selection into
            // the bound rows.
            GCReturnOrder.DataSource = ReturnDS.Tables[0];
            GVReturnOrder.BestFitColumns();
            SetDataBinding();
        }

        /// <summary>
        /// The order number uses Equal; the other search boxes go through AddFilter's overload
        /// without an operator, all trimmed.
        /// </summary>
        private DataSet GetOrderFilter()
        {
            DataSet dsFilter = BusinessCommon.GetFilterDataSet();
            DataTable dtFilter = dsFilter.Tables[0];
            BusinessCommon.AddFilter("RetailOrderID", txtRetailOrderID.Text.Trim(), Operator.Equal, dtFilter);
            BusinessCommon.AddFilter("EOrderID", txtEOrderID.Text.Trim(), dtFilter);
            BusinessCommon.AddFilter("BuyerNo", txt_QueBuyerNo.Text.Trim(), dtFilter);
            BusinessCommon.AddFilter("ReceiverName", txt_QueReceiverName.Text.Trim(), dtFilter);
            BusinessCommon.AddFilter("ReceiverMobile", txt_QueReceiverMobile.Text.Trim(), dtFilter);
            BusinessCommon.AddFilter("ReceiverPhone", txt_QueReceiverPhone.Text.Trim(), dtFilter);
            return dsFilter;
        }

        /// <summary>
        /// Validates the selection and exchange lines, builds the submission data set and sends the
        /// return with any exchange in one call.
        /// </summary>
        private void btnReturn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Pending cell edits in both grids are posted first so the Select calls below see the
            // last tick, reason or price typed.
            this.GVReturnOrder.CloseEditor();
            this.GVReturnOrder.UpdateCurrentRow();
            this.gvExchange.CloseEditor();
            this.gvExchange.UpdateCurrentRow();
            // Before the first find nothing is loaded, so there is nothing to return.
            if (ReturnDS == null)
            {
                return;
            }

            DataRow[] drs = ReturnDS.Tables[0].Select("Selected=1");
            if (drs.Length == 0)
            {
                BusinessCommon.ShowMessage("请选择要退货的记录!", "");
                return;
            }

            // The first selected unit's order is the reference for the same-order check and for
            // the dialogs below.
            string retailOrderId = Convert.ToString(drs[0]["RetailOrderID"]);

            //检查启用退货时，物流信息必须填写
            if (ReturnDS.Tables[0].Columns.Contains("KSCustomer_ID"))
            {
                // The logistics-must-fill option is read for the channel of the first selected
                // unit; with it on, both the return express company and number are required.
                string customerId = Convert.ToString(drs[0]["KSCustomer_ID"]);
                if (!string.IsNullOrEmpty(customerId))
                {
                    if (ConvertService.ConvertToBool(KS2_OptionsProcess.GetOptionsData(customerId, "KS2_LogisticsMustFill")))
                    {
                        if (string.IsNullOrEmpty(txtReturnLogisticsName.Text.Trim()) || string.IsNullOrEmpty(txtReturnExpressNum.Text.Trim()))
                        {
                            BusinessCommon.ShowMessage("退货快递公司和退货快递单号不能为空！", "");
                            return;
                        }
                    }
                }
            }

            // Every selected unit needs a reason and must belong to the reference order; the first
            // failure stops the return.
            foreach (DataRow drTemp in drs)
            {
                if (string.IsNullOrEmpty(drTemp["Explain"].ToString()))
                {
                    BusinessCommon.ShowMessage("退货原因不能为空！", "");
                    return;
                }
                if (retailOrderId.Trim() != Convert.ToString(drTemp["RetailOrderID"]).Trim())
                {
                    BusinessCommon.ShowMessage("只能选择同一张订单的货品！", "");
                    return;
                }
            }
            // Each exchange line needs the returned unit's barcode, a new barcode and a quantity
            // above zero.
            if (_DsExchange.Tables[1].Rows.Count > 0)
            {
                foreach (DataRow drTemp in _DsExchange.Tables[1].Rows)
                {
                    if (drTemp["OldBarcode"].ToString() == "")
                    {
                        BusinessCommon.ShowMessage("换货信息中的原条形码不能为空，请选择输入！", "");
                        return;
                    }
                    if (drTemp["Barcode"].ToString() == "")
                    {
                        BusinessCommon.ShowMessage("换货信息中的条形码不能为空，请选择输入！", "");
                        return;
                    }
                    if (ConvertService.ConvertToInt(drTemp["Quantity"]) <= 0)
                    {
                        BusinessCommon.ShowMessage("换货信息中的数量不能小于等于0，请选择输入！", "");
                        return;
                    }
                }
            }

            //先将数据复制，把多选择的退货生成新的数据用于提交

            DataSet dsTempSubmit = ReturnDS.Copy();
            // The copy keeps every table of ReturnDS; Tables[0] is emptied and rebuilt from the
            // selected units only.
            dsTempSubmit.Tables[0].Clear();
            // originalRefund sums Quantity × DiscountPrice over the selected units, using any
            // edited price.
            decimal originalRefund = 0;
            foreach (DataRow drTemp in drs)
            {
                originalRefund = originalRefund + Convert.ToInt32(drTemp["Quantity"]) * ConvertService.ConvertToDecimal(drTemp["DiscountPrice"]);
                // Units merge back when goods, colour, long, size, DiscountPrice and EOrderGoodsID
                // all match. Example: three selected units of one line at 59.00 become one row
                // with Quantity 3 and originalRefund 177.00; a unit whose price was edited to
                // 50.00 stays a separate row of Quantity 1.
                DataRow[] drArrayGoodsNo = dsTempSubmit.Tables[0].Select("Goods_No='" + drTemp["Goods_No"].ToString() + "' AND ColorID='" + drTemp["ColorID"].ToString() + "' AND Long='" + drTemp["Long"].ToString() + "' AND Size='" + drTemp["Size"].ToString() + "' AND DiscountPrice='" + drTemp["DiscountPrice"].ToString() + "' AND EOrderGoodsID ='" + drTemp["EOrderGoodsID"].ToString() + "'");
                if (drArrayGoodsNo.Length > 0)
                {
                    drArrayGoodsNo[0]["Quantity"] = Convert.ToInt32(drArrayGoodsNo[0]["Quantity"]) + 1;
                    continue;
                }
                DataRow drNew = dsTempSubmit.Tables[0].NewRow();
                foreach (DataColumn dcTemp in ReturnDS.Tables[0].Columns)
                {
                    drNew[dcTemp.ColumnName] = drTemp[dcTemp.ColumnName];
                }
                // A new group starts at 1 and later matching units increment it.
                drNew["Quantity"] = 1;
                dsTempSubmit.Tables[0].Rows.Add(drNew);
            }

            //添加“换货快递单号，快递公司”
            DataTable dtLogistics = new DataTable();
            // The return express company, number, postage and payer go into a one-row table; the
            // postage is sent as the text typed.
            dtLogistics.Columns.Add("ReturnLogisticsName");
            dtLogistics.Columns.Add("ReturnExpressNo");
            dtLogistics.Columns.Add("ReturnPostFee");
            dtLogistics.Columns.Add("PostFeeBears");
            DataRow dr = dtLogistics.NewRow();
            dr["ReturnLogisticsName"] = txtReturnLogisticsName.Text.Trim();
            dr["ReturnExpressNo"] = txtReturnExpressNum.Text.Trim();
            dr["ReturnPostFee"] = txtReturnPostFee.Text.Trim();
            dr["PostFeeBears"] = cboPostFeeBears.SelectedItem.ToString();
            dtLogistics.Rows.Add(dr);
            // With the server tables named Table to Table3, as the renames below require, the
            // unnamed copy is given the name Table4 by the data set.
            dsTempSubmit.Tables.Add(dtLogistics.Copy());

            // Table1 holds the per-goods return express rows and is not submitted.
            dsTempSubmit.Tables.Remove(dsTempSubmit.Tables["Table1"]);
            dsTempSubmit.Tables["Table"].TableName = "RetailOrderData";
            dsTempSubmit.Tables["Table2"].TableName = "KS2_RetailExchange";
            dsTempSubmit.Tables["Table3"].TableName = "KS2_RetailExchangeDiff";
            dsTempSubmit.Tables["Table4"].TableName = "ReturnInfo";

            //KS2_RetailExchange
            DataTable dt = _DsExchange.Tables[1];
            decimal exchangeAmount = 0;
            // Quantity is a string column in the exchange table, so zero quantities are matched as
            // '0'; matching rows are removed from the bound table itself.
            var dtRefNullqty = _DsExchange.Tables[1].Select("Quantity = '0'");
            foreach (DataRow dr1 in dtRefNullqty)
            {
                _DsExchange.Tables[1].Rows.Remove(dr1);
            }
            if (_DsExchange.Tables[1].Rows.Count > 0)
            {
                // The server's exchange rows are replaced by one row per exchange line, and
                // exchangeAmount sums Quantity × DiscountPrice over those lines.
                dsTempSubmit.Tables["KS2_RetailExchange"].Clear();
                foreach (DataRow drTemp in _DsExchange.Tables[1].Rows)
                {
                    DataRow drNew = dsTempSubmit.Tables["KS2_RetailExchange"].NewRow();
                    //NewBarcode字段保存换出货品的条码，Barcode字段保存退回的原条码
                    drNew["RetailOrderID"] = txtRetailOrderID.Text.Trim();
                    drNew["Barcode"] = drTemp["OldBarcode"];
                    drNew["EOrderGoodsID"] = drTemp["EOrderGoodsID"];
                    // ReturnQty takes the grouped return quantity whose barcode equals the line's
                    // old barcode; with several matches the last one wins, and with none it stays
                    // unset.
                    foreach (DataRow dr2 in dsTempSubmit.Tables[0].Rows)
                    {
                        if (dr2["BarCode"].ToString().Trim() == drTemp["OldBarcode"].ToString().Trim())
                            drNew["ReturnQty"] = dr2["Quantity"];
                    }
                    drNew["NewBarcode"] = drTemp["Barcode"];
                    drNew["ChangeQty"] = drTemp["Quantity"];
                    drNew["UnitPrice"] = drTemp["UnitPrice"];
                    drNew["DiscountPrice"] = drTemp["DiscountPrice"];
                    drNew["Discount"] = drTemp["Discount"];
                    // Postage, carrier and receiver fields from the logistics tab are copied onto
                    // every exchange row.
                    drNew["PostFee"] = ConvertService.ConvertToDecimal(txtPostFee.Text.Trim());
                    drNew["LogisticsID"] = ConvertService.ConvertToString(lueLogistics.EditValue);
                    drNew["ReceiverName"] = txtReceiverName.Text.Trim();
                    drNew["ReceiverMobile"] = txtReceiverMobile.Text.Trim();
                    drNew["ReceiverPhone"] = txtReceiverPhone.Text.Trim();
                    drNew["ReceiverState"] = ConvertService.ConvertToString(cmbReceiverState.EditValue);
                    drNew["ReceiverCity"] = ConvertService.ConvertToString(cmbReceiverCity.EditValue);
                    drNew["ReceiverDistrict"] = ConvertService.ConvertToString(cmbReceiverDistrict.EditValue);
                    drNew["ReceiverAddress"] = txtReceiverAddress.Text.Trim();
                    drNew["Remark"] = txtExchangeRemark.Text.Trim();
                    dsTempSubmit.Tables["KS2_RetailExchange"].Rows.Add(drNew);
                    exchangeAmount = exchangeAmount + Convert.ToInt32(drTemp["Quantity"]) * ConvertService.ConvertToDecimal(drTemp["DiscountPrice"]);
                }
                // A lower exchange value asks for confirmation, and No stops before anything is
                // submitted. Example: returning 177.00 and exchanging one item at 120.00 asks
                // here.
                if (exchangeAmount < originalRefund)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("换货金额小于退货金额，是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                }
            }

            // A higher exchange value needs a price-difference order from frmExchangeDiff, whose
            // first row supplies the difference order id. Example: returning 59.00 and exchanging
            // one at 69.00 opens the dialog, and cancelling stops with a message. With no exchange
            // lines exchangeAmount is 0, so this step is skipped.
            if (exchangeAmount > originalRefund)
            {
                var frmExchangeDif = new frmExchangeDiff();
                frmExchangeDif.RetailOrderID = ConvertService.ConvertToString(drs[0]["RetailOrderID"]);
                if (frmExchangeDif.ShowDialog() == DialogResult.OK)
                {
                    DataRow dRow = dsTempSubmit.Tables["KS2_RetailExchangeDiff"].NewRow();
                    dRow["RetailOrderID"] = frmExchangeDif.dtExchangeDiff.Rows[0]["RetailOrderID"];
                    dRow["DiffRetailOrderID"] = frmExchangeDif.dtExchangeDiff.Rows[0]["DiffRetailOrderID"];
                    dsTempSubmit.Tables["KS2_RetailExchangeDiff"].Rows.Add(dRow);
                    frmExchangeDif.Dispose();
                }
                else
                {
                    frmExchangeDif.Dispose();
                    BusinessCommon.ShowMessage("换货金额大于退货金额，需做补差价!", "");
                    return;
                }
            }

            //发货公告
            var frmRenotice = new frmRenoticeInfo { RetailOrderID = Convert.ToString(drs[0]["RetailOrderID"]), KSCustomer_ID = this.KSCustomer_ID, Customer_ID = this.Customer_ID, ReturnWarehouse = ReturnWarehouse };

            // The renotice dialog must return OK; its table is added and the return proceeds. On
            // any other result nothing is submitted and the dialog is disposed below.
            if (frmRenotice.ShowDialog() == DialogResult.OK)
            {
                dsTempSubmit.Tables.Add(frmRenotice.dtRenoticeInfo);

                // Price changes are logged: exchange lines whose DiscountPrice differs from the
                // scanned OriginalDiscountPrice as ReturnDiscountPrice, and return units with an
                // edited price as ReturnPrice. Values read as price then barcode, such as 59.00(X)
                // and 50.00(X).
                var dtLog = new DataTable("RetailOrderLog");
                dtLog.Columns.Add("RetailOrderID", typeof(string));
                dtLog.Columns.Add("ItemName", typeof(string));
                dtLog.Columns.Add("OldValue", typeof(string));
                dtLog.Columns.Add("NewValue", typeof(string));
                dtLog.Columns.Add("Operator", typeof(string));
                DataRow[] retDrs = _DsExchange.Tables[1].Select("OriginalDiscountPrice<>DiscountPrice");
                if (retDrs.Length > 0)
                {
                    foreach (DataRow dRow in retDrs)
                    {
                        DataRow drLog = dtLog.NewRow();
                        drLog["RetailOrderID"] = dRow["RetailOrderID"];
                        drLog["ItemName"] = "ReturnDiscountPrice";
                        drLog["OldValue"] = ConvertService.ConvertToString(dRow["OriginalDiscountPrice"]) + "(" + ConvertService.ConvertToString(dRow["BarCode"]) + ")";
                        drLog["NewValue"] = ConvertService.ConvertToString(dRow["DiscountPrice"]) + "(" + ConvertService.ConvertToString(dRow["BarCode"]) + ")";
                        drLog["Operator"] = GlobalObject.UserID;
                        dtLog.Rows.Add(drLog);
                    }
                }
                var drReturnOrder = ReturnDS.Tables[0].Select("OriginalDiscountPrice<>DiscountPrice");
                if (drReturnOrder.Length > 0)
                {
                    foreach (DataRow drReturnGoods in drReturnOrder)
                    {
                        DataRow drLog = dtLog.NewRow();
                        drLog["RetailOrderID"] = drReturnGoods["RetailOrderID"];
                        drLog["ItemName"] = "ReturnPrice";
                        drLog["OldValue"] = ConvertService.ConvertToString(drReturnGoods["OriginalDiscountPrice"]) + "(" + ConvertService.ConvertToString(drReturnGoods["BarCode"]) + ")";
                        drLog["NewValue"] = ConvertService.ConvertToString(drReturnGoods["DiscountPrice"]) + "(" + ConvertService.ConvertToString(drReturnGoods["BarCode"]) + ")";
                        drLog["Operator"] = GlobalObject.UserID;
                        dtLog.Rows.Add(drLog);
                    }
                }
                // The log table is attached only when it has rows.
                if (dtLog.Rows.Count > 0)
                {
                    dsTempSubmit.Tables.Add(dtLog);
                }

                // A Code above zero is a failure: the message is shown and a fresh find drops the
                // unsubmitted edits. On success the operation is logged, exchange lines, order box
                // and old-barcode choices are cleared, and the order is reloaded.
                var result = KS2_RetailOrderProcess.ReturnWithResult(dsTempSubmit, GlobalObject.UserID);
                if (result.Code > 0)
                {
                    BusinessCommon.ShowMessage(result.Message, "");
                    btnFind_ItemClick(null, null);
                }
                else
                {
                    BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, ModuleName, retailOrderId, "");

                    BusinessCommon.ShowMessage("退货成功!", "");
                    _DsExchange.Tables[1].Clear();
                    txtRetailOrderID.Text = "";
                    this.cmbOldBarcode.Items.Clear();
                    btnFind_ItemClick(null, null);
                }
            }
            frmRenotice.Dispose();
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            this.DialogResult = DialogResult.Cancel;
        }

        private void cmbReceiverState_EditValueChanged(object sender, EventArgs e)
        {
            // Cities are looked up by the chosen province's name. Clearing the city text raises
            // cmbReceiverCity_EditValueChanged, which clears the district in turn, so
            // SetDataBinding assigns province, city and district in that order.
            DataSet dsCombo = Kingshop.Agent.KS2_Area.SelectByName(cmbReceiverState.Text);
            cmbReceiverCity.Properties.Items.Clear();
            cmbReceiverCity.Text = "";
            foreach (DataRow dr in dsCombo.Tables[0].Rows)
            {
                cmbReceiverCity.Properties.Items.Add(dr["Name"].ToString());
            }
        }

        private void cmbReceiverCity_EditValueChanged(object sender, EventArgs e)
        {
            // Districts are looked up by city name the same way; setting a city clears the
            // district list and text.
            DataSet dsCombo = Kingshop.Agent.KS2_Area.SelectByName(cmbReceiverCity.Text);
            cmbReceiverDistrict.Properties.Items.Clear();
            cmbReceiverDistrict.Text = "";
            foreach (DataRow dr in dsCombo.Tables[0].Rows)
            {
                cmbReceiverDistrict.Properties.Items.Add(dr["Name"].ToString());
            }
        }

        #region

        /// <summary>
        /// Runs while a return-grid cell is being edited, before the new value reaches the DataRow,
        /// so the Selected and isExchange values read from drEach are those from before the edit.
        /// </summary>
        private void GVReturnOrder_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Edits outside data rows are ignored.
            if (e.RowHandle < 0) return;
            DataRow drEach = GVReturnOrder.GetDataRow(GVReturnOrder.FocusedRowHandle);
            string sBarCode = drEach["BarCode"].ToString().Trim();
            string sEOrderGoodsID = drEach["EOrderGoodsID"].ToString().Trim();
            string KSCustomer_ID = drEach["KSCustomer_ID"].ToString().Trim();
            // Branch for a unit already selected: it is kept selected, and only the isExchange
            // column gets further handling.
            if (drEach["Selected"].ToString() == "True")
            {
                GVReturnOrder.SetRowCellValue(e.RowHandle, "Selected", "True");
                if (e.Column.FieldName == "isExchange")
                {
                    bool boolNoExchangeWhenReturn = false;
                    // The option is fetched once per channel and cached in
                    // dicNoExchangeWhenReturnOptions.
                    if (dicNoExchangeWhenReturnOptions.ContainsKey(KSCustomer_ID))
                    {
                        boolNoExchangeWhenReturn = dicNoExchangeWhenReturnOptions[KSCustomer_ID];
                    }
                    else
                    {
                        boolNoExchangeWhenReturn = ConvertService.ConvertToBool(KS2_OptionsProcess.GetOptionsData(KSCustomer_ID, "KS2_NoExchangeWhenReturn"));
                        dicNoExchangeWhenReturnOptions[KSCustomer_ID] = boolNoExchangeWhenReturn;
                    }
                    // With the option on, focus leaves the grid and comes back, ending the
                    // in-place edit; the else branch below then holds isExchange at False and no
                    // exchange panel opens.
                    if (boolNoExchangeWhenReturn)
                    {
                        txt_QueBuyerNo.Focus();
                        GVReturnOrder.Focus();
                    }

                    // Turning exchange on opens the exchange tab and offers this unit's "barcode |
                    // EOrderGoodsID" as an old-barcode choice; barcode A1 with id 77 gives "A1 |
                    // 77", which is later split on '|' and trimmed back to A1 and 77.
                    if (drEach["isExchange"].ToString() == "False" && !boolNoExchangeWhenReturn)
                    {
                        GVReturnOrder.SetRowCellValue(e.RowHandle, "isExchange", "True");
                        splitContainerControl1.Panel2.Enabled = true;
                        xtraTabControl1.SelectedTabPageIndex = 1;
                        splitContainerControl1.Panel1.Dock = System.Windows.Forms.DockStyle.None;

                        if (cmbOldBarcode.Items.Count == 0)
                        {
                            cmbOldBarcode.Items.Add(sBarCode + " | " + sEOrderGoodsID);
                        }
                        else
                        {
                            if (!cmbOldBarcode.Items.Contains(sBarCode + " | " + sEOrderGoodsID))
                                cmbOldBarcode.Items.Add(sBarCode + " | " + sEOrderGoodsID);
                        }
                        // One empty exchange line is added when there are none, so the grid has a
                        // row to edit; scans and stock picks remove such blank lines before adding
                        // real ones.
                        if (_DsExchange.Tables[1].Rows.Count == 0)
                        {
                            DataRow drNew = _DsExchange.Tables[1].NewRow();
                            _DsExchange.Tables[1].Rows.Add(drNew);
                        }
                    }
                    else
                    {
                        // Turning exchange off withdraws this unit's old-barcode choice; existing
                        // exchange lines stay unless no selected unit remains marked, in which
                        // case the check below clears them all.
                        GVReturnOrder.SetRowCellValue(e.RowHandle, "isExchange", "False");
                        if (cmbOldBarcode.Items.Contains(sBarCode + " | " + sEOrderGoodsID))
                            cmbOldBarcode.Items.Remove(sBarCode + " | " + sEOrderGoodsID);
                    }
                }
            }
            else
            {
                // For an unselected unit, ticking Selected warns when units of another order are
                // already selected; the tick itself is not undone here.
                if (e.Column.FieldName == "Selected")
                {
                    // Example: with units of order R1 selected, ticking a unit of R2 finds
                    // selected rows overall but none in R2, so the warning shows.
                    DataRow[] drAllSelected = ReturnDS.Tables[0].Select("Selected=1");
                    DataRow[] drSelected = ReturnDS.Tables[0].Select("Selected=1 and RetailOrderID='" + GVReturnOrder.GetRowCellValue(e.RowHandle, "RetailOrderID")?.ToString() + "'");
                    if (drAllSelected.Length > 0 && drSelected.Length == 0)
                    {
                        BusinessCommon.ShowMessage("只能选择同一张订单的货品！", "");
                        txt_QueBuyerNo.Focus();
                        GVReturnOrder.Focus();
                    }
                }
                else if (e.Column.FieldName == "isExchange")
                {
                    // Marking exchange on an unselected unit only runs the channel option check;
                    // the value is not forced.
                    bool boolNoExchangeWhenReturn = false;
                    if (dicNoExchangeWhenReturnOptions.ContainsKey(KSCustomer_ID))
                    {
                        boolNoExchangeWhenReturn = dicNoExchangeWhenReturnOptions[KSCustomer_ID];
                    }
                    else
                    {
                        boolNoExchangeWhenReturn = ConvertService.ConvertToBool(KS2_OptionsProcess.GetOptionsData(KSCustomer_ID, "KS2_NoExchangeWhenReturn"));
                        dicNoExchangeWhenReturnOptions[KSCustomer_ID] = boolNoExchangeWhenReturn;
                    }
                    if (boolNoExchangeWhenReturn)
                    {
                        txt_QueBuyerNo.Focus();
                        GVReturnOrder.Focus();
                    }
                }
            }
            // After every edit the exchange panel is recomputed from the stored selection. Rows
            // marked for exchange are visited first, so any such row enables the panel and ends
            // the scan. Otherwise the panel is disabled and the exchange lines are cleared.
            gvExchange.Columns["OldBarcode"].ColumnEdit = cmbOldBarcode;
            // The Select reads values already in the rows: an isExchange written above with
            // SetRowCellValue is counted, while a Selected tick still being edited is not.
            DataRow[] drs = ReturnDS.Tables[0].Select("Selected=1");
            if (drs.Length > 0)
            {
                foreach (DataRow dr in drs.OrderByDescending(r => r["isExchange"].ToString().Contains("True")))
                {
                    if (dr["isExchange"].ToString().Contains("True"))
                    {
                        splitContainerControl1.Panel2.Enabled = true;
                        splitContainerControl1.Panel1.Dock = System.Windows.Forms.DockStyle.None;
                        break;
                    }
                    else
                    {
                        splitContainerControl1.Panel2.Enabled = false;
                        splitContainerControl1.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
                        _DsExchange.Tables[1].Clear();
                    }
                }
            }
            else
            {
                // With no selected units, the panel closes and exchange lines are cleared only
                // when the focused unit is not marked for exchange.
                if (drEach["isExchange"].ToString() == "False")
                {
                    splitContainerControl1.Panel2.Enabled = false;
                    splitContainerControl1.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
                    _DsExchange.Tables[1].Clear();
                }
            }
        }

        //绑定订单信息与换货明细
        private void SetDataBinding()
        {
            //1.退货代码部分
            string strRetailOrderID = "";
            // The order id comes from the first unit row; with no rows an empty id is sent to
            // SelectByIDOptimize.
            if (ReturnDS != null && ReturnDS.Tables[0].Rows.Count > 0)
            {
                strRetailOrderID = ReturnDS.Tables[0].Rows[0]["RetailOrderID"].ToString();
            }

            var dsRetailOrder = new DataSet();
            // The header table is copied and renamed KS2_RetailOrder; btnDecrypt_Click and the
            // receiver fields read it by that name.
            dsRetailOrder.Tables.Add(KS2_RetailOrder.SelectByIDOptimize(strRetailOrderID, false).Result.Tables[0].Copy());
            dsRetailOrder.Tables[0].TableName = "KS2_RetailOrder";

            _DsExchange = dsRetailOrder;


            //2.换货代码部分
            var dt = new DataTable();
            // Table 1 is the empty, string-typed exchange-goods table; its name
            // KS2_RetailOrderGoods is how the scan and stock handlers find it.
            BuildEmptyGoodsTable(dt);
            dsRetailOrder.Tables.Add(dt);

            _DsExchange = dsRetailOrder;

            // Receiver and carrier fields are prefilled from the order header. Province, city and
            // district are set in that order because each change clears the next level.
            if (dsRetailOrder.Tables["KS2_RetailOrder"].Rows.Count > 0)
            {
                txtPostFee.Text = ConvertService.ConvertToString(dsRetailOrder.Tables[0].Rows[0]["PostFee"]);
                txtReceiverName.Text = ConvertService.ConvertToString(dsRetailOrder.Tables[0].Rows[0]["ReceiverName"]);
                cmbReceiverState.Text = ConvertService.ConvertToString(dsRetailOrder.Tables[0].Rows[0]["ReceiverState"]);
                cmbReceiverCity.Text = ConvertService.ConvertToString(dsRetailOrder.Tables[0].Rows[0]["ReceiverCity"]);
                cmbReceiverDistrict.Text = ConvertService.ConvertToString(dsRetailOrder.Tables[0].Rows[0]["ReceiverDistrict"]);
                txtReceiverAddress.Text = ConvertService.ConvertToString(dsRetailOrder.Tables[0].Rows[0]["ReceiverAddress"]);
                txtReceiverZip.Text = ConvertService.ConvertToString(dsRetailOrder.Tables[0].Rows[0]["ReceiverZip"]);
                txtReceiverMobile.Text = ConvertService.ConvertToString(dsRetailOrder.Tables[0].Rows[0]["ReceiverMobile"]);
                txtReceiverPhone.Text = ConvertService.ConvertToString(dsRetailOrder.Tables[0].Rows[0]["ReceiverPhone"]);
                lueLogistics.EditValue = ConvertService.ConvertToString(dsRetailOrder.Tables[0].Rows[0]["LogisticsID"]);
            }

            // OldBarcode and OriginalDiscountPrice are added before the grid is bound so the
            // caption handler sees them; EOrderGoodsID already exists from BuildEmptyGoodsTable,
            // so its check adds nothing.
            _DsExchange.Tables[1].Clear();
            if (!_DsExchange.Tables[1].Columns.Contains("OldBarcode"))
                _DsExchange.Tables[1].Columns.Add("OldBarcode");
            if (!_DsExchange.Tables[1].Columns.Contains("EOrderGoodsID"))
                _DsExchange.Tables[1].Columns.Add("EOrderGoodsID");
            if (!_DsExchange.Tables[1].Columns.Contains("OriginalDiscountPrice"))
                _DsExchange.Tables[1].Columns.Add("OriginalDiscountPrice", typeof(decimal));

            // Binding raises devGridControl1_DataSourceChanged.
            devGridControl1.DataSource = _DsExchange.Tables[1];

            //按渠道设置退货仓库和默认退货原因
            if (dsRetailOrder.Tables[0].Rows.Count > 0)
            {
                // The channel's customer record supplies the return warehouse and a default
                // reason, which is written over the Explain of every unit row.
                DataSet dsCustomer = Kingshop.Agent.KS2_Customer.SelectByID(dsRetailOrder.Tables[0].Rows[0]["KSCustomer_ID"].ToString());
                if (dsCustomer != null && dsCustomer.Tables[0].Rows.Count > 0)
                {
                    ReturnWarehouse = dsCustomer.Tables[0].Rows[0]["ReturnWarehouse"].ToString();
                    string reason = dsCustomer.Tables[0].Rows[0]["ReturnExplain"].ToString();
                    foreach (DataRow drtemp in ReturnDS.Tables[0].Rows)
                    {
                        drtemp["Explain"] = reason;
                    }
                    // A single unit row is preselected so a one-item order can be returned without
                    // ticking it.
                    if (ReturnDS.Tables[0].Rows.Count == 1)
                    {
                        ReturnDS.Tables[0].Rows[0]["Selected"] = 1;
                    }
                }
            }
        }

        /// <summary>
        /// Defines the exchange-goods table. Columns are added without a type and so hold strings;
        /// quantities and prices are converted wherever they are used, and filters compare them as
        /// text, as in Quantity = '0'.
        /// </summary>
        private static void BuildEmptyGoodsTable(DataTable dt)
        {
            dt.TableName = "KS2_RetailOrderGoods";

            dt.Columns.Add("AutoID");
            dt.Columns.Add("RetailOrderID");
            dt.Columns.Add("EOrderGoodsID");
            dt.Columns.Add("BarCode");
            dt.Columns.Add("MappingData");
            dt.Columns.Add("Goods_No");
            dt.Columns.Add("ColorID");
            dt.Columns.Add("Long");
            dt.Columns.Add("Size");
            dt.Columns.Add("Quantity");
            dt.Columns.Add("WebGoodsName");
            dt.Columns.Add("SkuPropertiesName");
            dt.Columns.Add("UnitPrice");
            dt.Columns.Add("Price");
            dt.Columns.Add("DiscountPrice");
            dt.Columns.Add("Discount");
            dt.Columns.Add("TotalFee");
            dt.Columns.Add("RefundID");
            dt.Columns.Add("RefundStatus");
            dt.Columns.Add("Goods_Name");
            dt.Columns.Add("Color");
            dt.Columns.Add("HelpRemember");
            dt.Columns.Add("Range");
            dt.Columns.Add("Pattern");
            dt.Columns.Add("Item");
        }

        /// <summary>
        /// Every key press on the form is handed to barcodeInput.SwitchInput.
        /// </summary>
        private void frmReturnRetailOrder_KeyDown(object sender, KeyEventArgs e)
        {
            barcodeInput.SwitchInput(e);
        }

        /// <summary>
        /// Turns a completed scan into an exchange line, adding to lines with the same barcode or
        /// creating a new one.
        /// </summary>
        private void barcodeInput_ScanCompleted(object sender, EventArgs e)
        {
            DataRow dr = barcodeInput.Row;
            // When the scan is not a barcode, the first barcode matching goods, colour, long and
            // size is used; with any part missing, none is looked up.
            if (!barcodeInput.IsBarcode())
            {
                string tmpGoodsNo = dr["Goods_No"].ToString().Trim();
                string tmpColorID = dr["ColorID"].ToString().Trim();
                string tmpLong = dr["Long"].ToString().Trim();
                string tmpSize = dr["Size"].ToString().Trim();

                if (!string.IsNullOrEmpty(tmpGoodsNo) && !string.IsNullOrEmpty(tmpColorID) && !string.IsNullOrEmpty(tmpLong) && !string.IsNullOrEmpty(tmpSize))
                {
                    string[] arrBarcode = BarCode.GetBarcodeList(tmpGoodsNo, tmpColorID, tmpLong, tmpSize);
                    if (arrBarcode.Length > 0)
                        dr["BarCode"] = arrBarcode[0];
                }
            }
            // A scan still without a barcode after that step adds nothing.
            if (dr["BarCode"].ToString().Trim() == "")
            {
                BusinessCommon.ShowMessage("该货品条形码不能为空，请重新选择！", "");
                return;
            }

            // Lines already holding this barcode get the scanned quantity added. Example: a line
            // with 2 at 59.00 and a scan of 1 gives 3 and a TotalFee of 177.00, rounded to two
            // places.
            string sTmp = string.Format("BarCode = '{0}' ", Convert.ToString(dr["BarCode"]).Trim());
            DataRow[] drs = _DsExchange.Tables["KS2_RetailOrderGoods"].Select(sTmp);
            if (drs.Length > 0)
            {
                foreach (DataRow drTmp in drs)
                {
                    drTmp["Quantity"] = Convert.ToInt32(dr["Quantity"]) + Convert.ToInt32(drs[0]["Quantity"]);
                    drTmp["TotalFee"] =
                        Math.Round(
                            Convert.ToDecimal(Convert.ToInt32(drTmp["Quantity"]) * Convert.ToDouble(drTmp["DiscountPrice"])), 2);
                }
            }
            else
            {
                // Blank placeholder lines, such as the one added when exchange is switched on, are
                // removed before the new line is added.
                DataRow[] earmpty = _DsExchange.Tables["KS2_RetailOrderGoods"].Select("Goods_No='' OR Goods_No is null");
                foreach (DataRow drTmp in earmpty)
                {
                    _DsExchange.Tables["KS2_RetailOrderGoods"].Rows.Remove(drTmp);
                }

                string goodsNo = Convert.ToString(dr["Goods_no"]).Trim();
                // HelpRemember comes from the goods table; with no goods row it stays null.
                DataTable dtTmp = Generic.SelectTableDataByID("Goods", "HelpRemember", "Goods_no", goodsNo);
                string helpRemember = dtTmp.Rows.Count > 0 ? dtTmp.Rows[0]["HelpRemember"].ToString() : null;
                DataRow drNew = _DsExchange.Tables["KS2_RetailOrderGoods"].NewRow();
                drNew["AutoID"] = System.Guid.NewGuid().ToString();
                drNew["RetailOrderID"] = txtRetailOrderID.Text;
                drNew["Barcode"] = Convert.ToString(dr["Barcode"]).Trim();
                drNew["Goods_no"] = goodsNo;
                drNew["HelpRemember"] = helpRemember;
                drNew["ColorId"] = Convert.ToString(dr["ColorId"]).Trim();
                drNew["Size"] = Convert.ToString(dr["Size"]).Trim();
                drNew["Long"] = Convert.ToString(dr["Long"]).Trim();
                drNew["Color"] = Convert.ToString(dr["Color"]).Trim();
                drNew["Quantity"] = Convert.ToInt32(dr["Quantity"]);
                // DPPrice from the scan is both the selling price and OriginalDiscountPrice, so
                // later edits to DiscountPrice show in the change log.
                drNew["DiscountPrice"] = Convert.ToString(dr["DPPrice"]).Trim();
                drNew["OriginalDiscountPrice"] = Convert.ToString(dr["DPPrice"]).Trim();
                //价格等计算较多，放到InitGoods里处理
                InitGoods(Convert.ToString(dr["Goods_no"]).Trim(), drNew);
                // With exactly one old-barcode choice the line is linked to it; with several, the
                // user picks one in the OldBarcode column.
                if (cmbOldBarcode.Items.Count == 1)
                {
                    string[] strArr = ((string)cmbOldBarcode.Items[0]).Split('|');
                    drNew["OldBarCode"] = strArr[0].Trim();
                    if (strArr.Length > 1)
                    {
                        drNew["EOrderGoodsID"] = strArr[1].Trim();
                    }
                }
                _DsExchange.Tables["KS2_RetailOrderGoods"].Rows.Add(drNew);
            }
        }

        /// <summary>
        /// Fills names and list price from the goods master and derives TotalFee and Discount on
        /// the given row.
        /// </summary>
        private void InitGoods(string goodsNo, DataRow FocusRow)
        {
            // With no goods row, the names and prices already on the row are left.
            DataTable dt = Goods.Select(goodsNo, (DataTable)null, "Goods.UnitPrice,Goods.Goods_Name");
            if (dt.Rows.Count > 0)
            {
                FocusRow["UnitPrice"] = dt.Rows[0]["UnitPrice"];
                FocusRow["Price"] = dt.Rows[0]["UnitPrice"];
                FocusRow["Goods_Name"] = dt.Rows[0]["Goods_Name"];
                FocusRow["WebGoodsName"] = dt.Rows[0]["Goods_Name"];
            }
            //一个为null就不计算
            if (!string.IsNullOrEmpty(FocusRow["Quantity"].ToString()) && !string.IsNullOrEmpty(FocusRow["DiscountPrice"].ToString()))
            {
                // TotalFee is Quantity × DiscountPrice rounded to two places: 2 × 59.90 gives
                // 119.80. A blank quantity or price skips it.
                float iQuantity = Convert.ToInt32(FocusRow["Quantity"]);
                double iDiscountPrice = Convert.ToDouble(FocusRow["DiscountPrice"]);
                FocusRow["TotalFee"] = Math.Round(Convert.ToDecimal(iQuantity * iDiscountPrice), 2);
            }
            if (!string.IsNullOrEmpty(FocusRow["UnitPrice"].ToString()) && !string.IsNullOrEmpty(FocusRow["DiscountPrice"].ToString()))
            {
                decimal dDiscountPrice = Convert.ToDecimal(FocusRow["DiscountPrice"]);
                decimal dUnitPrice = Convert.ToDecimal(FocusRow["UnitPrice"]);
                // Discount is DiscountPrice ÷ UnitPrice rounded to two places: 59.00 ÷ 99.00 ≈
                // 0.596 gives 0.60. A zero list price leaves Discount unchanged.
                if (dUnitPrice != decimal.Zero)
                {
                    FocusRow["Discount"] = Math.Round(Convert.ToDecimal(dDiscountPrice / dUnitPrice), 2);
                }
            }
        }

        #endregion

        /// <summary>
        /// Applies one reason from frmSelectReturnExplain to every selected unit; the filter
        /// accepts Selected stored as 1 or as true.
        /// </summary>
        private void btnChangeExplain_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var frmSelectReturnExplain = new frmSelectReturnExplain())
            {
                if (frmSelectReturnExplain.ShowDialog() == DialogResult.OK)
                {
                    if (ReturnDS.Tables[0] != null && ReturnDS.Tables[0].Rows.Count > 0)
                    {
                        DataRow[] rows = ReturnDS.Tables[0].Select("Selected = 1 OR Selected=true");
                        foreach (DataRow dr in rows)
                        {
                            dr["Explain"] = frmSelectReturnExplain.ReturnExplain;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Selects every unit of the focused unit's order and clears all others, which keeps the
        /// one-order rule; the DataRows are changed directly.
        /// </summary>
        private void btnSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string retailOrderID = ConvertService.ConvertToString(GVReturnOrder.GetFocusedRowCellValue("RetailOrderID"));
            if (!string.IsNullOrEmpty(retailOrderID))
            {
                if (ReturnDS.Tables[0] != null && ReturnDS.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ReturnDS.Tables[0].Rows)
                    {
                        dr["Selected"] = false;
                    }
                    DataRow[] rows = ReturnDS.Tables[0].Select("RetailOrderID='" + retailOrderID + "'");
                    foreach (DataRow dr in rows)
                    {
                        dr["Selected"] = true;
                    }
                }
            }
        }

        /// <summary>
        /// Clears Selected on all units.
        /// </summary>
        private void btnSelectNull_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ReturnDS.Tables[0] != null && ReturnDS.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ReturnDS.Tables[0].Rows)
                {
                    dr["Selected"] = false;
                }
            }
        }

        #region


        /// <summary>
        /// Fills the size, colour and long editors for one goods number and attaches them to
        /// gvExchange. The editors are shared by all rows, so their lists follow the goods of the
        /// line last focused or changed.
        /// </summary>
        private void InitGridComeBoxEdit(string goodsNo)
        {
            var sizeNoArr = Goods.GetGoodsSizeList(goodsNo);
            DataTable goodsColorDt = BusinessCommon.GoodsGetColorList(goodsNo);
            var goodsLongNo = BusinessCommon.GoodsGetLongList(goodsNo);

            cmbSize.Items.Clear();
            // A null size list leaves the size editor empty.
            if (sizeNoArr != null)
            {
                for (int i = 0; i < sizeNoArr.Length; i++)
                {
                    cmbSize.Items.Add(sizeNoArr[i]);
                }
            }

            cmbColor.Items.Clear();
            foreach (DataRow dr in goodsColorDt.Rows)
            {
                // Colour items read "id|description", such as "01|Red";
                // gvExchange_CellValueChanged keeps only the part before '|'.
                cmbColor.Items.Add(Convert.ToString(dr["ColorId"]).Trim() + "|" + Convert.ToString(dr["Color"]).Trim());
            }

            cmbLong.Items.Clear();
            for (int i = 0; i < goodsLongNo.Length; i++)
            {
                cmbLong.Items.Add(goodsLongNo[i]);
            }

            gvExchange.Columns["ColorID"].ColumnEdit = cmbColor;
            gvExchange.Columns["Size"].ColumnEdit = cmbSize;
            gvExchange.Columns["Long"].ColumnEdit = cmbLong;

        }


        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbOldBarcode;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbSize;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbLong;

        /// <summary>
        /// Runs after an exchange-grid value is posted; it normalises colour and old-barcode
        /// values, and recomputes prices or resets the line when the goods number changes.
        /// </summary>
        private void gvExchange_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.RowHandle < 0) return;
            this.gvExchange.CloseEditor();
            this.gvExchange.UpdateCurrentRow();
            DataRow drEach = gvExchange.GetDataRow(gvExchange.FocusedRowHandle);
            string goodsNo = Convert.ToString(drEach["Goods_No"]);
            // A colour chosen as "01|Red" is stored as 01; an id without '|' is kept, trimmed.
            var colorID = Convert.ToString(drEach["ColorId"]).Split('|');
            drEach["ColorId"] = colorID[0].ToString().Trim();
            // A full "barcode | id" choice is matched against the combo list, and the matching
            // item supplies the trimmed barcode and EOrderGoodsID. A value already split is left
            // as it is.
            if (drEach["OldBarCode"].ToString().Contains("|"))
            {
                string[] str = new string[0];
                foreach (object item in cmbOldBarcode.Items)
                {
                    if (item.ToString() == drEach["OldBarCode"].ToString())
                    {
                        str = Convert.ToString(item.ToString()).Split('|');
                        break;
                    }
                }
                if (str.Length > 0) drEach["OldBarCode"] = str[0].ToString().Trim();
                if (str.Length > 1) drEach["EOrderGoodsID"] = str[1].ToString().Trim();
            }
            // Quantity or price edits recompute TotalFee and Discount.
            if (e.Column.FieldName == "Quantity" || e.Column.FieldName == "DiscountPrice")
            {
                InitGoods(goodsNo, drEach);
            }
            else if (e.Column.FieldName == "Goods_No")
            {
                // A known goods number loads its names and list price, refreshes the attribute
                // editors and blanks barcode, colour, long, size and prices so they are chosen
                // again; an unknown one shows a message and leaves the row as typed.
                if (KS2_Commons.ExistTableColumnValue("Goods", "Goods_No", goodsNo))
                {
                    InitGoods(goodsNo, drEach);
                    InitGridComeBoxEdit(goodsNo);
                    drEach["BarCode"] = "";
                    drEach["ColorId"] = "";
                    drEach["Color"] = "";
                    drEach["Long"] = "";
                    drEach["Size"] = "";
                    drEach["DiscountPrice"] = System.DBNull.Value;
                    drEach["Discount"] = System.DBNull.Value;
                    drEach["TotalFee"] = System.DBNull.Value;
                }
                else
                {
                    BusinessCommon.ShowMessage("货号不存在!", "");
                    return;
                }
            }
        }

        /// <summary>
        /// Refreshes the shared attribute editors for the newly focused line's goods; a line
        /// without a goods number keeps the current lists.
        /// </summary>
        private void gvExchange_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle > -1)
            {
                DataRow drTmp = gvExchange.GetDataRow(e.FocusedRowHandle);
                var goodsno = Convert.ToString(drTmp["Goods_No"]).Trim();
                if (goodsno != "")
                {
                    InitGridComeBoxEdit(goodsno);
                }
            }
        }

        /// <summary>
        /// Shows the return express number and company stored for the focused unit, found in
        /// ReturnDS.Tables[1] by an AutoID equal to its EOrderGoodsID. These boxes are what
        /// btnReturn_ItemClick submits, so moving focus replaces typed values whenever a match
        /// exists; without a match they keep their text, and with no focused row they are cleared.
        /// </summary>
        private void GVReturnOrder_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            int rowhandle = GVReturnOrder.FocusedRowHandle;
            if (rowhandle < 0)
            {
                txtReturnExpressNum.Text = "";
                txtReturnLogisticsName.Text = "";
            }
            else
            {
                DataRow drReturn = GVReturnOrder.GetDataRow(rowhandle);
                if (drReturn != null)
                {
                    DataRow[] dr = ReturnDS.Tables[1].Select(string.Format("AutoID = '{0}'", ConvertService.ConvertToString(drReturn["EOrderGoodsID"])));
                    if (dr.Length > 0)
                    {
                        txtReturnExpressNum.Text = ConvertService.ConvertToString(dr[0]["ReturnExpressNo"]);
                        txtReturnLogisticsName.Text = ConvertService.ConvertToString(dr[0]["ReturnLogisticsName"]);
                    }
                }
            }
        }

        /// <summary>
        /// Ticking Selected in the stock grid adds that stock row as an exchange line, or adds one
        /// to an existing line with the same barcode.
        /// </summary>
        private void gridView1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Selected")
            {
                // Lines with a null barcode, such as the blank line added when exchange is
                // switched on, are dropped first.
                DataRow[] earmpty = _DsExchange.Tables["KS2_RetailOrderGoods"].Select("BarCode is null");
                if (earmpty.Length > 0)
                {
                    foreach (DataRow drTmp in earmpty)
                    {
                        _DsExchange.Tables["KS2_RetailOrderGoods"].Rows.Remove(drTmp);
                    }
                }

                DataRow drTemp = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                string barCode = drTemp["BarCode"].ToString();
                // The value read is from before this edit, so False means the row is being ticked.
                if (gridView1.GetRowCellValue(e.RowHandle, "Selected").ToString() == "False")
                {
                    gridView1.SetRowCellValue(e.RowHandle, "Selected", "True");
                    //先循环，避免明细出现相同的条码
                    if (_DsExchange.Tables["KS2_RetailOrderGoods"].Select("BarCode='" + barCode + "'").Length > 0)
                    {

                        // Example: a line with 1 at 59.00 becomes 2 with TotalFee 118.00; this
                        // path does not round.
                        DataRow drLast = _DsExchange.Tables["KS2_RetailOrderGoods"].Select("BarCode='" + barCode + "'")[0];
                        drLast["Quantity"] = Convert.ToInt32(drLast["Quantity"]) + 1;
                        drLast["TotalFee"] =
                            Convert.ToInt32(drLast["Quantity"]) *
                            ConvertService.ConvertToDecimal(drLast["DiscountPrice"]);
                        return;
                    }

                    DataRow drNew = _DsExchange.Tables["KS2_RetailOrderGoods"].NewRow();
                    string goodsNo = Convert.ToString(drTemp["Goods_No"]);
                    drNew["AutoID"] = System.Guid.NewGuid().ToString();
                    drNew["RetailOrderID"] = txtRetailOrderID.Text;
                    drNew["Barcode"] = Convert.ToString(drTemp["BarCode"]).Trim();
                    drNew["Goods_No"] = goodsNo;
                    DataTable dtTmp = Generic.SelectTableDataByID("Goods", "HelpRemember", "Goods_no", goodsNo);
                    string helpRemember = dtTmp.Rows.Count > 0 ? dtTmp.Rows[0]["HelpRemember"].ToString() : null;
                    drNew["HelpRemember"] = helpRemember;
                    drNew["Goods_Name"] = Convert.ToString(drTemp["offLineGoods_name"]).Trim();
                    drNew["ColorID"] = Convert.ToString(drTemp["ColorID"]).Trim();
                    drNew["Color"] = Convert.ToString(drTemp["Color"]).Trim();
                    drNew["Size"] = Convert.ToString(drTemp["Size"]).Trim();
                    drNew["Long"] = Convert.ToString(drTemp["Long"]).Trim();
                    drNew["Quantity"] = 1;

                    drNew["WebGoodsName"] = Convert.ToString(drTemp["OnLineGoods_name"]).Trim();
                    // The new line is priced at the stock row's UnitPrice, so DiscountPrice,
                    // UnitPrice, Price and TotalFee all start equal to it for a quantity of 1;
                    // OriginalDiscountPrice is not set.
                    drNew["DiscountPrice"] = ConvertService.ConvertToDecimal(drTemp["UnitPrice"]);
                    drNew["UnitPrice"] = ConvertService.ConvertToDecimal(drTemp["UnitPrice"]);
                    drNew["Price"] = ConvertService.ConvertToDecimal(drTemp["UnitPrice"]);
                    drNew["Discount"] = ConvertService.ConvertToDecimal(drTemp["Discount"]);
                    drNew["TotalFee"] = ConvertService.ConvertToDecimal(drTemp["UnitPrice"]) * 1;
                    if (cmbOldBarcode.Items.Count == 1)
                    {
                        // As in the scan path, the combo text is split into barcode and
                        // EOrderGoodsID.
                        string[] strArr = ((string)cmbOldBarcode.Items[0]).Split('|');
                        drNew["OldBarCode"] = strArr[0].Trim();
                        if (strArr.Length > 1)
                        {
                            drNew["EOrderGoodsID"] = strArr[1].Trim();
                        }
                    }
                    _DsExchange.Tables["KS2_RetailOrderGoods"].Rows.Add(drNew);
                }
                else
                {
                    // Unticking only clears the stock row's flag; the exchange line stays.
                    gridView1.SetRowCellValue(e.RowHandle, "Selected", 0);
                }

            }
        }
        /// <summary>
        /// Copies the focused return-grid cell's text to the clipboard; an empty cell leaves the
        /// clipboard cleared.
        /// </summary>
        private void btn_Copy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clipboard.Clear();
            if (GVReturnOrder.FocusedRowHandle > -1 && GVReturnOrder.FocusedValue.ToString().Trim() != "")
            {
                Application.DoEvents();
                // SetDataObject keeps the data after the application exits and retries 3 times,
                // 200 ms apart, when the clipboard is busy.
                Clipboard.SetDataObject(GVReturnOrder.FocusedValue.ToString(), true, 3, 200);
            }
        }

        /// <summary>
        /// Same copy for the focused exchange-grid cell.
        /// </summary>
        private void btnCopy2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clipboard.Clear();
            if (gvExchange.FocusedRowHandle > -1 && gvExchange.FocusedValue.ToString().Trim() != "")
            {
                Application.DoEvents();
                Clipboard.SetDataObject(gvExchange.FocusedValue.ToString(), true, 3, 200);
            }
        }

        /// <summary>
        /// A right-click picks a menu by column: the column named colSelected offers select all or
        /// none, colExplain the batch reason change, and any other column copy; clicks outside a
        /// column show nothing.
        /// </summary>
        private void GVReturnOrder_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridHitInfo hitInfo = GVReturnOrder.CalcHitInfo(new Point(e.X, e.Y));
                if (hitInfo == null || hitInfo.Column == null)
                {
                    return;
                }
                if (hitInfo.Column.Name == "colSelected")
                {
                    popupMenu3.ShowPopup(Control.MousePosition);
                }
                else if (hitInfo.Column.Name == "colExplain")
                {
                    popupMenu4.ShowPopup(Control.MousePosition);
                }
                else
                    popupMenu1.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// Any right-click on the exchange grid offers copy.
        /// </summary>
        private void devGridControl1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                popupMenu2.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// Enter with an express number runs a find, which resolves the order from that number when
        /// the order box is empty.
        /// </summary>
        private void txtReturnExpressNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtReturnExpressNo.Text.Length > 0)
                {
                    this.btnFind_ItemClick(null, null);
                }
            }
        }

        /// <summary>
        /// Toggles the stock query area: with the upper panel docked Fill it is hidden and the
        /// button reads "show"; otherwise it is visible and reads "hide". The constructor starts it
        /// hidden.
        /// </summary>
        private void btnShowStock_Click(object sender, EventArgs e)
        {
            splitContainerControl2.Panel1.Dock = splitContainerControl2.Panel1.Dock == System.Windows.Forms.DockStyle.Fill ? System.Windows.Forms.DockStyle.None : System.Windows.Forms.DockStyle.Fill;
            btnShowStock.Text = string.Format("{0}库存查询", splitContainerControl2.Panel1.Dock == System.Windows.Forms.DockStyle.Fill ? "显示" : "隐藏");
        }

        /// <summary>
        /// Decrypts the receiver fields of the loaded order header and writes them into both the
        /// header row and the receiver boxes.
        /// </summary>
        private void btnDecrypt_Click(object sender, EventArgs e)
        {
            if (_DsExchange != null && _DsExchange.Tables["KS2_RetailOrder"].Rows.Count > 0)
            {
                var dr = _DsExchange.Tables["KS2_RetailOrder"].Rows[0];
                int platformId = ConvertService.ConvertToInt(dr["PlatformID"]);
                DataTable dtTemp = null;
                // The listed platform ids go through OrderDecryptByPlatformID with a one-row table
                // of the order id and the encrypted fields; two other ids use their own helpers on
                // the whole header table, and any other id leaves dtTemp null so nothing changes.
                if (new[] { 1, 2, 14, 20, 23, 30, 36, 39, 42, 43, 44 }.Contains(platformId))
                {
                    DataTable dtTarget = new DataTable();
                    dtTarget.Columns.AddRange(new DataColumn[] {
                         new DataColumn("RetailOrderID")
                        ,new DataColumn("ReceiverName")
                        ,new DataColumn("ReceiverPhone")
                        ,new DataColumn("ReceiverMobile")
                        ,new DataColumn("ReceiverAddress")
                    });

                    dtTarget.Rows.Add(new object[] { dr["RetailOrderID"], dr["ReceiverName"], dr["ReceiverPhone"],
                        dr["ReceiverMobile"], dr["ReceiverAddress"] });

                    dtTemp = Kingshop.Agent.KS2_Safe.OrderDecryptByPlatformID(GenericCommon.GetDataTableDataSet(dtTarget),
                        ConvertService.ConvertToInt(dr["PlatformID"]), false).Result.Tables[0];
                }
                else if (platformId == 29)
                {
                    dtTemp = PddSafeLog.DecryptReceiverInfo(_DsExchange.Tables["KS2_RetailOrder"]);
                }
                else if (platformId == 35)
                {
                    dtTemp = VIPMarketPlaceSafeLog.DecryptReceiverInfo(_DsExchange.Tables["KS2_RetailOrder"]);
                }

                // Only the first decrypted row is used.
                if (dtTemp != null && dtTemp.Rows.Count > 0)
                {
                    DataRow drTemp = dtTemp.Rows[0];

                    dr["ReceiverName"] = drTemp["ReceiverName"];
                    this.txtReceiverName.Text = ConvertService.ConvertToString(dr["ReceiverName"]);

                    dr["ReceiverMobile"] = drTemp["ReceiverMobile"];
                    this.txtReceiverMobile.Text = ConvertService.ConvertToString(dr["ReceiverMobile"]);

                    dr["ReceiverPhone"] = drTemp["ReceiverPhone"];
                    this.txtReceiverPhone.Text = ConvertService.ConvertToString(dr["ReceiverPhone"]);

                    dr["ReceiverAddress"] = drTemp["ReceiverAddress"];
                    this.txtReceiverAddress.Text = ConvertService.ConvertToString(dr["ReceiverAddress"]);
                }
            }
        }


        #endregion

        #endregion
    }
}
