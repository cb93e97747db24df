/*
 * Prepares the order-processing form on load: it turns the user's access rights into hidden or
 * disabled toolbar buttons, builds the background workers for decryption and repeated-order
 * detection, and fills every filter picker from cached lookup tables, usually with an extra "all"
 * row. Next it sets default dates and sort order from system options and per-user settings, runs
 * the first query, and then configures the main, goods and detail grids and restores any saved
 * grid layouts. Last, it caches feature switches from system options in fields that other handlers
 * of the form read. Order matters: the version flag is read first because later branches depend on
 * it, and grid columns are configured only after the first query has run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using KS2_JingDongCloud = Torvoza.Brineren.Agent.KS2_JingDongCloud;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using NPOI.SS.Formula.Functions;
using PluginManager;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.Controls;
using Torvoza.Eip.Interfaces;
using Torvoza.Kingshop.Agent;
using Torvoza.Kingshop.OrdersProcess.Interface;
using Torvoza.Kingshop.RetailOrder;
using System.Linq.Expressions;
using Torvoza.Kingshop.ExpressPrint;
using Torvoza.DataTableEx;
using Torvoza.Report.Agent;
using Torvoza.Kingshop.Safe;
using Torvoza.Kingshop.TaoBaoSafe;
using Torvoza.Kingshop.JDSafe;
using Torvoza.Fgs.Agent;
using Torvoza.Report.Common;
using Image = System.Drawing.Image;
using System.Web;
using Torvoza.DevGridEx;
using System.Web.UI.WebControls;
using System.Web.UI;

namespace Torvoza.Kingshop.OrdersProcess
{
    public partial class frmOrdersProcess : Torvoza.Controls.Form, IPlugin
    {
        #region 加载
        /// <summary>
        /// 调试用字段
        /// </summary>
        private int LocNum = 0;
        /// <summary>
        /// Data source for the supplier/delivery-unit picker. The load handler only binds it to
        /// btnDelivery and does not fill it.
        /// </summary>
        DataTable dtDelivery;
        /// <summary>
        /// Runs once when the form loads. Rights, workers and option fields are read once here, so
        /// a change to them takes effect only after the form is reopened.
        /// </summary>
        private void frmOrdersProcess_Load(object sender, EventArgs e)
        {
            // Read first because the pre-3.0 and 3.0 paths branch on this flag later: gift rights,
            // the goods-scheme ID, the goods-detail menu item, goods grid setup and goods editing
            // rights.
            _IsVersion30 = Generic.IsVersion30();

            plugin = new PluginManager.PluginManager();

            // Plugins are looked up by interface type name, so the registered plugin must be keyed
            // by exactly that name. Both fields are later cast straight to the interface.
            iFind = (IOrdersProcessFind)plugin.GetPluginFunction(typeof(IOrdersProcessFind).Name);

            iPostJitx = (IOrdersProcessAutoPostJitx)plugin.GetPluginFunction(typeof(IOrdersProcessAutoPostJitx).Name);
            //R1权限控制 => 20171120
            isHavexport = AccessRightManager.IsHaveRight("KS_RetailOrderExport");

            // Without the export right the button is hidden outright. The AllowToExcel check
            // further down can also disable it, so both rights govern the same button.
            if (!isHavexport)
            {
                btnExportExcel.Visibility = BarItemVisibility.Never;
            }

            if (!AccessRightManager.IsHaveRight("KS_SortingByRetailOrder"))
                btnCheck.Enabled = false;
            if (!AccessRightManager.IsHaveRight("KS_FastSorting"))
                btnFastCheck.Enabled = false;
            if (!AccessRightManager.IsHaveRight("KS_MergeRetailOrder"))
            {
                btnMergerM.Enabled = false;
            }
            if (!AccessRightManager.IsHaveRight("KS_SplitRetailOrder"))
                btnSplit.Enabled = false;
            if (!AccessRightManager.IsHaveRight("KS_BatchSplitRetailOrder"))
                btnBatchSplit.Enabled = false;
            // A single right controls all four return actions: single return, one-key return,
            // batch return and batch import return.
            if (!AccessRightManager.IsHaveRight("KS_ReturnRetailOrder"))
            {
                btnReturn.Enabled = false;
                btnOneKeyReturn.Enabled = false;
                bntBatchReturn.Enabled = false;
                bntBatchImportReturn.Enabled = false;
            }
            if (!AccessRightManager.IsHaveRight("KS_RestoreRetailOrder"))
                btnDdClear.Enabled = false;
            if (!AccessRightManager.IsHaveRight("KS_RestoreCloseRetailOrder"))
                btnRestoreCloseRetailOrder.Enabled = false;
            if (!AccessRightManager.IsHaveRight("KS_LockRetailOrder"))
                btnLock.Enabled = false;
            if (!AccessRightManager.IsHaveRight("KS_UnLockRetailOrder"))
                btnUnlock.Enabled = false;
            if (!AccessRightManager.IsHaveRight("AllowToExcel"))
                btnExportExcel.Enabled = false;
            if (!AccessRightManager.IsHaveRight("KS2_VIPCreateDelivery"))
            {
                btnCreateDelivery.Enabled = false;
            }

            if (!AccessRightManager.IsHaveRight("KS2_VIPCreateDeliveryByOld"))
            {
                btnCreateDeliveryByOld.Enabled = false;
            }

            if (!AccessRightManager.IsHaveRight("KS2_DeleteJIT"))
            {
                btnDeleteJIT.Enabled = false;
            }

            if (!AccessRightManager.IsHaveRight("KS_AllowCloseRetailOrder"))
            {
                btnCloseOrder1.Enabled = false;
            }
            if (!AccessRightManager.IsHaveRight("KS_AutoSortingByRetailOrder"))
            {
                btnAutoCheck.Enabled = false;
            }

            if (!AccessRightManager.IsHaveRight("KS_RetailOrderRefuseOrder"))
            {
                btnRefuseOrder.Enabled = false;
            }

            // Only pre-3.0 builds tie the gift button to KS2_GiftAdd. In 3.0 the button keeps the
            // state it was given in the designer.
            if (!_IsVersion30)
                btnAddFreeGoods.Enabled = AccessRightManager.IsHaveRight("KS2_GiftAdd");
            #region JD解密

            // Each decrypt worker is only created, wired and made cancellable here, and none is
            // started. CancelAsync can stop them only because WorkerSupportsCancellation is true.
            refreshworkerJDDecrypt = new BackgroundWorker();
            refreshworkerJDDecrypt.DoWork += new DoWorkEventHandler(refreshworkerJDDecrypt_DoWork);
            refreshworkerJDDecrypt.RunWorkerCompleted += new RunWorkerCompletedEventHandler(refreshworkerJDDecrypt_RunWorkerCompleted);
            refreshworkerJDDecrypt.WorkerSupportsCancellation = true;

            #endregion

            #region PDD解密

            refreshworkerPddDecrypt = new BackgroundWorker();
            refreshworkerPddDecrypt.DoWork += new DoWorkEventHandler(refreshworkerPddDecrypt_DoWork);
            refreshworkerPddDecrypt.RunWorkerCompleted += new RunWorkerCompletedEventHandler(refreshworkerPddDecrypt_RunWorkerCompleted);
            refreshworkerPddDecrypt.WorkerSupportsCancellation = true;

            refreshworkerPddDecryptBySlb = new BackgroundWorker();
            refreshworkerPddDecryptBySlb.DoWork += new DoWorkEventHandler(RefreshworkerPddDecryptBySlb_DoWork);
            refreshworkerPddDecryptBySlb.RunWorkerCompleted += new RunWorkerCompletedEventHandler(RefreshworkerPddDecryptBySlb_RunWorkerCompleted);
            refreshworkerPddDecryptBySlb.WorkerSupportsCancellation = true;

            #endregion

            #region 重复单
            // Default interval for the repeated-order timer. A positive KS_FindRepeatOrderInterval
            // option replaces it. For example, an option of 600000 gives an interval of 600000,
            // while 0 or a value ConvertToInt turns into 0 keeps the default.
            timer3.Interval = 1800000;
            int timeInterval = ConvertService.ConvertToInt(CacheManager.GetOption("KS_FindRepeatOrderInterval"));
            if (timeInterval > 0)
            {
                timer3.Interval = timeInterval;
            }

            refreshworkerOrderRepeat = new BackgroundWorker();
            refreshworkerOrderRepeat.DoWork += new DoWorkEventHandler(refreshworkerOrderRepeat_DoWork);
            refreshworkerOrderRepeat.RunWorkerCompleted += new RunWorkerCompletedEventHandler(refreshworkerOrderRepeat_RunWorkerCompleted);
            refreshworkerOrderRepeat.WorkerSupportsCancellation = true;
            // This is the only worker started during load, so repeated-order detection begins as
            // soon as the form opens.
            refreshworkerOrderRepeat.RunWorkerAsync();
            #endregion

            #region VIP同步解密

            refreshworkerVIPMPDecrypt = new BackgroundWorker();
            refreshworkerVIPMPDecrypt.DoWork += new DoWorkEventHandler(refreshworkerVIPMPDecrypt_DoWork);
            refreshworkerVIPMPDecrypt.RunWorkerCompleted += new RunWorkerCompletedEventHandler(refreshworkerVIPMPDecrypt_RunWorkerCompleted);
            refreshworkerVIPMPDecrypt.WorkerSupportsCancellation = true;

            #endregion

            #region 淘宝解密

            refreshworkerTaoBaoDecrypt = new BackgroundWorker();
            refreshworkerTaoBaoDecrypt.DoWork += new DoWorkEventHandler(refreshworkerTaoBaoDecrypt_DoWork);
            refreshworkerTaoBaoDecrypt.RunWorkerCompleted += new RunWorkerCompletedEventHandler(refreshworkerTaoBaoDecrypt_RunWorkerCompleted);
            refreshworkerTaoBaoDecrypt.WorkerSupportsCancellation = true;

            #endregion

            #region 小店解密

            refreshworkerXDDecrypt = new BackgroundWorker();
            refreshworkerXDDecrypt.DoWork += new DoWorkEventHandler(refreshworkerXDDecrypt_DoWork);
            refreshworkerXDDecrypt.RunWorkerCompleted += new RunWorkerCompletedEventHandler(refreshworkerXDDecrypt_RunWorkerCompleted);
            refreshworkerXDDecrypt.WorkerSupportsCancellation = true;
            #endregion

            #region 有赞解密
            refreshworkerYZDecrypt = new BackgroundWorker();
            refreshworkerYZDecrypt.DoWork += new DoWorkEventHandler(refreshworkerYZDecrypt_DoWork);
            refreshworkerYZDecrypt.RunWorkerCompleted += new RunWorkerCompletedEventHandler(refreshworkerYZDecrypt_RunWorkerCompleted);
            refreshworkerYZDecrypt.WorkerSupportsCancellation = true;
            #endregion

            #region 快手解密
            refreshworkerKSDecrypt = new BackgroundWorker();
            refreshworkerKSDecrypt.DoWork += new DoWorkEventHandler(refreshworkerKSDecrypt_DoWork);
            refreshworkerKSDecrypt.RunWorkerCompleted += new RunWorkerCompletedEventHandler(refreshworkerKSDecrypt_RunWorkerCompleted);
            refreshworkerKSDecrypt.WorkerSupportsCancellation = true;
            #endregion

            #region 沃尔玛解密
            refreshworkerYunMallDecrypt = new BackgroundWorker();
            refreshworkerYunMallDecrypt.DoWork += new DoWorkEventHandler(refreshworkerYunMallDecrypt_DoWork);
            refreshworkerYunMallDecrypt.RunWorkerCompleted += new RunWorkerCompletedEventHandler(refreshworkerYunMallDecrypt_RunWorkerCompleted);
            refreshworkerYunMallDecrypt.WorkerSupportsCancellation = true;
            #endregion

            #region 加载单据状态
            DataSet dsStatus = CacheData.DSKS2_OrderStatus;
            // A primary key is set on the shared cached table so that Rows.Contains can test IDs.
            // The guard keeps the extra rows from being inserted twice when the form is opened
            // again, because the cache keeps them.
            dsStatus.Tables[0].PrimaryKey = new DataColumn[] { dsStatus.Tables[0].Columns["ID"] };
            if (!dsStatus.Tables[0].Rows.Contains("0"))
            {
                DataRow dr = dsStatus.Tables[0].NewRow();
                dr["ID"] = 0;
                dr["Status"] = "全部";
                // "All" (ID 0) goes to the top. The combined "paid + cash on delivery" row (ID -1)
                // is inserted at position 2, after the first original status.
                dsStatus.Tables[0].Rows.InsertAt(dr, 0);
                DataRow drAddCOD = dsStatus.Tables[0].NewRow();
                drAddCOD["ID"] = -1;
                drAddCOD["Status"] = "已付款+货到付款";
                dsStatus.Tables[0].Rows.InsertAt(drAddCOD, 2);
            }
            lookUpStatus.Properties.DataSource = dsStatus.Tables[0];
            lookUpStatus.Properties.ValueMember = "ID";
            lookUpStatus.Properties.DisplayMember = "Status";
            lookUpStatus.Properties.ShowHeader = false;
            lookUpStatus.Properties.PopulateColumns();
            lookUpStatus.Properties.Columns[0].Visible = false;
            lookUpStatus.Properties.PopupFormMinSize = new System.Drawing.Size(lookUpStatus.Size.Width - 15, 0);
            // Index 2 picks the third row. When the rows above were inserted, that is the combined
            // paid + COD entry, which is the default status filter.
            lookUpStatus.ItemIndex = 2;
            #endregion
            #region 操作标志
            DataTable OperatorStatus = CacheData.DtKS2_OperatorStatus;
            OperatorStatus.PrimaryKey = new DataColumn[] { OperatorStatus.Columns["ID"] };
            // Same insert-once pattern as the status table, keyed on ID -1 of the cached
            // operator-status table.
            if (!OperatorStatus.Rows.Contains("-1"))
            {
                DataRow dr = OperatorStatus.NewRow();
                dr["ID"] = -1;
                dr["Status"] = "全部";
                OperatorStatus.Rows.InsertAt(dr, 0);
            }
            lookUpOperatorStatus.Properties.DataSource = OperatorStatus;
            lookUpOperatorStatus.Properties.ValueMember = "ID";
            lookUpOperatorStatus.Properties.DisplayMember = "Status";
            lookUpOperatorStatus.Properties.ShowHeader = false;
            lookUpOperatorStatus.Properties.PopulateColumns();
            lookUpOperatorStatus.Properties.Columns[0].Visible = false;
            lookUpOperatorStatus.Properties.PopupFormMinSize = new System.Drawing.Size(lookUpOperatorStatus.Size.Width - 15, 0);
            // Index 1 picks the first real operator status, not the "all" row at index 0.
            lookUpOperatorStatus.ItemIndex = 1;
            #endregion
            #region 加载销售渠道
            DataSet dsKS2_Seller = CacheData.DsKS2_Seller;
            // Copies only three columns from the cached seller table, so the multi-select shows
            // just these columns with the captions set below.
            DataTable dtKS2_Seller = new DataTable();
            dtKS2_Seller.Columns.Add("KSCustomer_ID");
            dtKS2_Seller.Columns.Add("SellerNo");
            dtKS2_Seller.Columns.Add("Customer_Na");
            foreach (DataRow row in dsKS2_Seller.Tables[0].Rows)
            {
                DataRow dr = dtKS2_Seller.NewRow();
                dr["KSCustomer_ID"] = row["KSCustomer_ID"];
                dr["SellerNo"] = row["SellerNo"];
                dr["Customer_Na"] = row["Customer_Na"];
                dtKS2_Seller.Rows.Add(dr);
            }
            Dictionary<string, string> KSCustomer_captions = new Dictionary<string, string>();
            KSCustomer_captions.Add("KSCustomer_ID", "电商渠道编号");
            KSCustomer_captions.Add("SellerNo", "卖家昵称");
            KSCustomer_captions.Add("Customer_Na", "对应销售渠道");
            chkKSCustomerID.SelectProperties.DataSourceCaptions = KSCustomer_captions;
            chkKSCustomerID.SelectProperties.DataSource = dtKS2_Seller;
            #endregion

            #region 加载门店
            Dictionary<string, string> OnlineStore_captions = new Dictionary<string, string>();
            OnlineStore_captions.Add("StoreID", "门店ID");
            OnlineStore_captions.Add("StoreName", "门店名称");
            chkOnlineStore.SelectProperties.DataSourceCaptions = OnlineStore_captions;
            chkOnlineStore.SelectProperties.DataSource = CacheData.DsOnlineStore.Tables[0];
            #endregion
            #region 加载卖家标志
            DataTable dtKS2_SellerFlag = new DataTable();
            dtKS2_SellerFlag.Columns.Add("ID", typeof(int));
            dtKS2_SellerFlag.Columns.Add("SellFlag", typeof(System.Byte[]));
            dtKS2_SellerFlag.Columns.Add("Describe", typeof(string));
            // Each flag ID from 0 to 5 takes its image from the same index of KS2_ImgList, so the
            // list must hold at least six images.
            dtKS2_SellerFlag.Rows.Add(0, CacheData.KS2_ImgList[0], "无");
            dtKS2_SellerFlag.Rows.Add(1, CacheData.KS2_ImgList[1], "红");
            dtKS2_SellerFlag.Rows.Add(2, CacheData.KS2_ImgList[2], "黄");
            dtKS2_SellerFlag.Rows.Add(3, CacheData.KS2_ImgList[3], "绿");
            dtKS2_SellerFlag.Rows.Add(4, CacheData.KS2_ImgList[4], "蓝");
            dtKS2_SellerFlag.Rows.Add(5, CacheData.KS2_ImgList[5], "紫");


            Dictionary<string, string> SellerFlag_captions = new Dictionary<string, string>();
            SellerFlag_captions.Add("ID", "编号");
            SellerFlag_captions.Add("SellFlag", "旗帜");
            SellerFlag_captions.Add("Describe", "描述");
            chkSellerFlag.SelectProperties.DataSourceCaptions = SellerFlag_captions;
            chkSellerFlag.SelectProperties.DataSource = dtKS2_SellerFlag;
            // The ID column stays hidden. The popup shows the selection checkbox, the flag image
            // and the description, and the edit box displays the description.
            chkSellerFlag.SelectProperties.VisibleColumns = new List<string>() { chkSellerFlag.SelectProperties.SelColName, "SellFlag", "Describe" };
            chkSellerFlag.SelectProperties.DisplayFieldName = "Describe";
            #endregion
            #region 加载配送物流
            DataTable dtKS2_Logistics = CacheData.DtKS2_Logistics;
            Dictionary<string, string> Logistics_captions = new Dictionary<string, string>();
            Logistics_captions.Add("LogisticsID", "物流公司编号");
            Logistics_captions.Add("LogisticsName", "物流公司名称");
            chkLogistics.SelectProperties.DataSourceCaptions = Logistics_captions;
            chkLogistics.SelectProperties.DataSource = dtKS2_Logistics;
            #endregion

            #region 加载省市
            // 省份
            chkProvince.SelectProperties.DataSource = CacheData.DtKS2_AreaProvince;
            chkProvince.SelectProperties.DataSourceCaptions = new Dictionary<string, string>() { { "Name", "省份" } };

            chkCity.SelectProperties.DataSource = CacheData.DtKS2_AreaCity;
            chkCity.SelectProperties.DataSourceCaptions = new Dictionary<string, string>() { { "Name", "城市" } };
            #endregion

            #region 加载供应商/配送单位
            Dictionary<string, string> Delivery_captions = new Dictionary<string, string>();
            Delivery_captions.Add("DeliveryNo", "单位编号");
            Delivery_captions.Add("DeliveryName", "单位名称");
            Delivery_captions.Add("DeliveryAbbrev", "单位简称");
            Delivery_captions.Add("DeliveryType", "类型");
            btnDelivery.SelectProperties.DataSourceCaptions = Delivery_captions;
            btnDelivery.SelectProperties.DataSource = dtDelivery;
            #endregion

            #region 加载平台
            DataTable dtPlatform = CacheData.DtKS2_Platform;
            // Sorting the cached table's DefaultView changes that shared view for every other user
            // of the table.
            dtPlatform.DefaultView.Sort = "DisplayIndex ASC"; // 需排序
            dtPlatform.PrimaryKey = new DataColumn[] { dtPlatform.Columns["ID"] };
            if (!dtPlatform.Rows.Contains("-1"))
            {
                DataRow dr = dtPlatform.NewRow();
                dr["ID"] = -1;
                dr["PlatformName"] = "全部";
                dtPlatform.Rows.InsertAt(dr, 0);
            }
            // ToTable copies the rows in DisplayIndex order, so the lookup gets a sorted snapshot.
            // Later changes to the cached table do not reach it.
            lookUpPlatform.Properties.DataSource = dtPlatform.DefaultView.ToTable();
            lookUpPlatform.Properties.DisplayMember = "PlatformName";
            lookUpPlatform.Properties.ValueMember = "ID";
            lookUpPlatform.Properties.PopulateColumns();
            lookUpPlatform.Properties.ShowHeader = false;
            // Hiding columns 0 and 2 to 5 leaves only the platform name visible. This assumes the
            // platform table has at least six columns, or these index calls throw.
            lookUpPlatform.Properties.Columns[0].Visible = false;
            lookUpPlatform.Properties.Columns[2].Visible = false;
            lookUpPlatform.Properties.Columns[3].Visible = false;
            lookUpPlatform.Properties.Columns[4].Visible = false;
            lookUpPlatform.Properties.Columns[5].Visible = false;
            lookUpPlatform.Properties.PopupFormMinSize = new System.Drawing.Size(lookUpPlatform.Size.Width - 15, 0);
            lookUpPlatform.ItemIndex = 0;
            #endregion

            #region 退货状态
            DataTable dtRefundStatus = CacheData.DtKS2_OrderGoodsRefundStatus;
            // Keyed on MappingID, which is the lookup's value member. The -1 "all" row is added
            // once and selected by default with ItemIndex 0.
            dtRefundStatus.PrimaryKey = new DataColumn[] { dtRefundStatus.Columns["MappingID"] };
            if (!dtRefundStatus.Rows.Contains("-1"))
            {
                DataRow dr = dtRefundStatus.NewRow();
                dr["MappingID"] = -1;
                dr["MappingData"] = "全部";
                dtRefundStatus.Rows.InsertAt(dr, 0);
            }
            lueRefundStatus.Properties.DataSource = dtRefundStatus;
            lueRefundStatus.Properties.DisplayMember = "MappingData";
            lueRefundStatus.Properties.ValueMember = "MappingID";
            lueRefundStatus.Properties.PopulateColumns();
            lueRefundStatus.Properties.ShowHeader = false;
            lueRefundStatus.Properties.Columns[0].Visible = false;
            lueRefundStatus.Properties.PopupFormMinSize = new System.Drawing.Size(lueRefundStatus.Size.Width - 15, 0);
            lueRefundStatus.ItemIndex = 0;
            #endregion

            #region 自提状态
            DataTable dtOwnPick = new DataTable();
            dtOwnPick.Columns.Add("ID", typeof(int));
            dtOwnPick.Columns.Add("Name", typeof(string));
            // The -1 row has an empty name and is selected by default, so the pick-up status
            // filter starts blank.
            dtOwnPick.Rows.Add(-1, "");
            dtOwnPick.Rows.Add(0, "待提货");
            dtOwnPick.Rows.Add(1, "已提货");
            lueOwnPickStatus.Properties.DataSource = dtOwnPick;
            lueOwnPickStatus.Properties.DisplayMember = "Name";
            lueOwnPickStatus.Properties.ValueMember = "ID";
            lueOwnPickStatus.Properties.PopulateColumns();
            lueOwnPickStatus.Properties.ShowHeader = false;
            lueOwnPickStatus.Properties.Columns[0].Visible = false;
            lueOwnPickStatus.Properties.PopupFormMinSize = new System.Drawing.Size(lueOwnPickStatus.Size.Width - 15, 0);
            lueOwnPickStatus.ItemIndex = 0;            
            #endregion

            #region 外部系统物流信息

            // This table comes from Generic.GetTableData, not from CacheData, and its -1 "all" row
            // is inserted with no presence check.
            DataTable dtEExpressType = Generic.GetTableData("KS2_ExpressEBillType");
            DataRow drEExpressType = dtEExpressType.NewRow();
            drEExpressType["ID"] = -1;
            drEExpressType["EExpressType"] = "全部";
            dtEExpressType.Rows.InsertAt(drEExpressType, 0);

            lueEExpressType.Properties.DataSource = dtEExpressType;
            lueEExpressType.Properties.DisplayMember = "EExpressType";
            lueEExpressType.Properties.ValueMember = "ID";
            lueEExpressType.Properties.PopulateColumns();
            // The ID column is hidden by name here, not by index as in the lookups above.
            lueEExpressType.Properties.Columns["ID"].Visible = false;
            lueEExpressType.Properties.PopupFormMinSize = new Size(lueEExpressType.Size.Width - 16, 0);
            lueEExpressType.Properties.ShowHeader = false;
            lueEExpressType.Properties.NullText = "";
            lueEExpressType.ItemIndex = 0;
            #endregion

            #region 达达时效

            // Fills the delivery-level combo with "all" followed by one item per row of this
            // select. Repeated DeliveryLevel values are not filtered out, so they appear more than
            // once.
            DataSet ds = KS2_JingDongCloud.Select();
            cmbDeliveryLevel.Properties.Items.Clear();
            cmbDeliveryLevel.Properties.Items.Add("全部");
            foreach (DataRow dr1 in ds.Tables[0].Rows)
            {
                cmbDeliveryLevel.Properties.Items.Add(dr1["DeliveryLevel"].ToString());
            }
            #endregion

            #region 日期筛选条件
            // KS2_OrderTimeSpan is a number of days back from now. For example, 7 sets the start
            // to now minus 7 days. Zero or a negative value falls back to one month back. The end
            // is always today at 23:59:59.
            defaultBeginDate = ConvertService.ConvertToInt(CacheManager.GetOption("KS2_OrderTimeSpan"));
            if (defaultBeginDate > 0)
            {
                CreatedTimeBegin.DateTime = DateTime.Now.AddDays(-defaultBeginDate);
            }
            else
            {
                CreatedTimeBegin.DateTime = DateTime.Now.AddMonths(-1);
            }
            CreatedTimeEnd.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
            #endregion

            #region
            DataTable dtSort = new DataTable();
            dtSort.Columns.Add("ID", typeof(int));
            dtSort.Columns.Add("Name", typeof(string));
            dtSort.Rows.Add(0, "最后修改时间");
            dtSort.Rows.Add(1, "订单时间");
            dtSort.Rows.Add(2, "付款时间");

            lueSortRules.Properties.DataSource = dtSort;
            lueSortRules.Properties.DisplayMember = "Name";
            lueSortRules.Properties.ValueMember = "ID";
            lueSortRules.Properties.PopulateColumns();
            lueSortRules.Properties.ShowHeader = false;
            lueSortRules.Properties.Columns[0].Visible = false;
            lueSortRules.Properties.PopupFormMinSize = new System.Drawing.Size(lueSortRules.Size.Width - 15, 0);
            // The sort rule index is read from per-user settings under "<ModuleID>SortRules" and
            // used as the row position: 0 is last-modified time, 1 is order time and 2 is payment
            // time. The direction flag goes into lblSort.Tag, where 0 shows ▼ and any other value
            // shows ▲.
            lueSortRules.ItemIndex = ConvertService.ConvertToInt(BusinessCommon.GetUserIni(GlobalObject.UserID, string.Format("{0}SortRules", ModuleID)));
            lblSort.Tag = ConvertService.ConvertToInt(BusinessCommon.GetUserIni(GlobalObject.UserID, string.Format("{0}SortType", ModuleID)));
            if (ConvertService.ConvertToInt(lblSort.Tag) == 0)
            {
                lblSort.Text = "排序方式▼";
            }
            else
            {
                lblSort.Text = "排序方式▲";
            }
            #endregion

            #region 加载商品
            BusinessControlComm.InitGoodsMultiSelectControl(selectGoods, false);
            selectGoods.Properties.TextEditStyle = TextEditStyles.Standard;
            #endregion

            #region 付款日期

            // Empty text leaves the payment-date range blank by default, unlike the creation dates
            // set above.
            PayTimeBegin.Text = "";
            PayTimeEnd.Text = "";
            #endregion

            #region 订单锁定状态view对应
            cbxLock.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            // The lock and sale-type filters are defaulted by position, so reordering their
            // designer items changes the defaults.
            cbxLock.SelectedIndex = 1;
            #endregion
            #region 开单方式
            cboFilterSaleType.SelectedIndex = 2;
            #endregion

            #region Tabbar按模块显示方案

            // The goods output scheme is resolved only for pre-3.0 builds, for this module and the
            // current user.
            if (!_IsVersion30)
            {
                _ModuleGoodsID = "GoodsOutputKS_OrdersProcess";
                _SchemeGoodsID = GetModuleDefaultSchemeID(_ModuleGoodsID, GlobalObject.UserID);
            }
            #endregion

            barPopupMenuShowGoodsDetailSetting.Visibility = _IsVersion30 ? BarItemVisibility.Never : BarItemVisibility.Always;

            // Runs the initial query with the filters set above before any grid column is
            // configured. The column setup below expects the grid's columns to exist by then.
            btnQuery_ItemClick(null, null);

            gridView_All.OptionsCustomization.AllowSort = true;
            gridView_All.AllowAddRow = false;
            if (gridView_All.Columns["Selected"] != null)
            {
                gridView_All.Columns["Selected"].OptionsColumn.AllowSort = DefaultBoolean.False;
            }
            // Column defaults are applied before the saved XML layouts are restored, so a saved
            // layout overrides them.
            InitMainColumns(gridView_All, true);

            if (_IsVersion30)
                InitGridView_GoodsInfo();
            else
                gridView_GoodsInfo_DataSourceChanged(null, null);
            InitGridView_PromotionInfo();
            // Saved layouts are optional files next to the executable. When a file is absent, the
            // programmatic column setup stays in effect.
            if (File.Exists(Application.StartupPath + "\\frmOrdersProcess_gridView_All_GridStyle.xml"))
            {
                gridView_All.RestoreLayoutFromXml(Application.StartupPath + "\\frmOrdersProcess_gridView_All_GridStyle.xml");
            }
            if (File.Exists(Application.StartupPath + "\\frmOrdersProcess_gridView_GoodsInfo_GridStyle.xml"))
            {
                gridView_GoodsInfo.RestoreLayoutFromXml(Application.StartupPath + "\\frmOrdersProcess_gridView_GoodsInfo_GridStyle.xml");
            }
            this.linkManager.Add(this.linkVip, this.txtVip, Torvoza.Eip.LinkControlManager.LinkType.CustomerLink);
            // KS2_GiftCheckUseStock defaults to "0", which means off, when the option is not set.
            IsGiftCheckUseStock = ConvertService.ConvertToBool(CacheManager.GetOption("KS2_GiftCheckUseStock", "0"));
            InitTreeList();

            gridView_Detail.ShowColumnChooser = true;

            // Runs the shrink/expand toggle once, then records groupControl1's height after that
            // toggle as the reference folded-panel height.
            btnShrinkExpand_Click(null, null);

            inipanelFoldHeight = this.groupControl1.Height;
            gridView_All.OptionsView.ShowFooter = true;
            // Footer totals are summed for amount, post fee and payment amount. The Selected
            // checkbox column gets no summary.
            gridView_All.Columns["Amount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridView_All.Columns["PostFee"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridView_All.Columns["PaymentAmount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridView_All.Columns["Selected"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;

            gridView_Detail.OptionsView.ShowFooter = false;

            this.tabControl_DataAnalysis.ShowTabHeader = DefaultBoolean.False;
            this.treeList_DataAnalysis.OptionsView.ShowColumns = false;

            // The general refresh worker is created after the initial query call above, so that
            // call cannot use it.
            refreshworker = new BackgroundWorker();
            refreshworker.DoWork += new DoWorkEventHandler(refreshworker_DoWork);
            refreshworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(refreshworker_RunWorkerCompleted);
            refreshworker.WorkerSupportsCancellation = true;
            //适应orderlist过滤
            gridView_All.Columns["Selected"].Width = 35;
            gridView_All.Columns["Selected"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            // Each of these switches is true only when its option equals "1". An empty, missing or
            // other value gives false.
            IsCancelFreeGoods = CacheManager.GetOption("KS2_SetCancelFreeGoodsOn") == "1" ? true : false;
            isEnableNewJitProcedure = CacheManager.GetOption("KS_EnableNewJitProcedure") == "1" ? true : false;
            isAllowCreateDeliveryForNotSorting = CacheManager.GetOption("KS_AllowCreateDeliveryForNotSorting") == "1" ? true : false;
            IsSetHelpRemember = CacheManager.GetOption("KS2_IsSetHelpRemember") == "1" ? true : false;
            IsSetRPI = CacheManager.GetOption("KS2_IsSetRPI") == "1" ? true : false;

            // The sale start and end times are parsed only when the options are non-empty.
            // Otherwise the fields keep whatever value they already held.
            var beginTime = CacheManager.GetOption("GrandSaleBeginTime");
            if (!string.IsNullOrEmpty(beginTime))
            {
                GrandSaleBeginTime = ConvertService.ConvertToDateTime(beginTime);
            }
            var endTime = CacheManager.GetOption("GrandSaleEndTime");
            if (!string.IsNullOrEmpty(endTime))
            {
                GrandSaleEndTime = ConvertService.ConvertToDateTime(endTime);
            }

            IsShowExchange = ConvertService.ConvertToBool(CacheManager.GetOption("KS_OpenAloneExchange"));

            if (!IsShowExchange)
            {
                btnExchange.Enabled = false;
            }
            else
            {
                btnExchange.Enabled = true;
            }

            // The receiver and VIP contact fields use custom display formatting. The MouseDown
            // handlers subscribed next act on the same receiver fields.
            txt_Info_ReceiverPhone.Properties.DisplayFormat.FormatType = FormatType.Custom;
            txt_Info_ReceiverTel.Properties.DisplayFormat.FormatType = FormatType.Custom;
            txt_Info_ReceiverName.Properties.DisplayFormat.FormatType = FormatType.Custom;
            txt_info_ReceiverAddres.Properties.DisplayFormat.FormatType = FormatType.Custom;
            txtVipReceiverPhone.Properties.DisplayFormat.FormatType = FormatType.Custom;
            txtVipReceiverMobile.Properties.DisplayFormat.FormatType = FormatType.Custom;
            txtVipName.Properties.DisplayFormat.FormatType = FormatType.Custom;
            txtVip.Properties.DisplayFormat.FormatType = FormatType.Custom;

            txt_Info_ReceiverName.MouseDown += Txt_Info_ReceiverName_MouseDown;
            txt_Info_ReceiverPhone.MouseDown += Txt_Info_ReceiverPhone_MouseDown;
            txt_Info_ReceiverTel.MouseDown += Txt_Info_ReceiverTel_MouseDown;
            txt_info_ReceiverAddres.MouseDown += Txt_info_ReceiverAddres_MouseDown;
            // The checkbox is cleared and the ID box hidden before CheckedChanged is subscribed,
            // so these initial settings do not run the handler.
            chkOnlyOrderIDs.Checked = false;
            txtOrderIDs.Visible = false;
            chkOnlyOrderIDs.CheckedChanged += ChkOnlyOrderIDs_CheckedChanged;

            radioGroup_OrderState.SelectedIndex = 0;

            // Cached for the sorting actions, which read this flag instead of querying the option
            // again.
            isKS_AutoLockOrderBySorting = ConvertService.ConvertToBool(CacheManager.GetOption("KS_AutoLockOrderBySorting"));
            //展览需求
            isNotConsiderationMerge.Visible = ConvertService.ConvertToBool(CacheManager.GetOption("KS_IsNotConsiderationMergeVis"));

            //初始化快递单号UI样式
            txt_info4_ExpressNo.Font = new Font(txt_info4_Logistics.Font.FontFamily, txt_info4_Logistics.Font.Size, FontStyle.Underline);
            // The express number is drawn underlined in blue with a hand cursor, using the
            // logistics field's font family and size.
            txt_info4_ExpressNo.ForeColor = Color.FromArgb(0, 114, 198);
            txt_info4_ExpressNo.Cursor = System.Windows.Forms.Cursors.Hand;

            // Plugin setup, keyword types and send-limit settings are initialised last, after all
            // grids and filters are ready.
            InitPlugin();

            InitKeyWordType();
            SendLimitOrderInit();
            // Incremented once per load. Nothing else in this handler reads it.
            LocNum++;

            // Pre-3.0 only: the goods grid is editable only with KS2_GoodsUpdate. AllowEdit is set
            // on every column as well, so a column-level edit flag cannot override the view
            // setting.
            if (!_IsVersion30)
            {
                gridView_GoodsInfo.OptionsBehavior.Editable = AccessRightManager.IsHaveRight("KS2_GoodsUpdate");
                gridView_GoodsInfo.Columns.Cast<GridColumn>().ToList().ForEach(x => x.OptionsColumn.AllowEdit = AccessRightManager.IsHaveRight("KS2_GoodsUpdate"));
            }
        }
        #endregion
    }
}
