/*
 * Dialog that asks for a sales channel and optional filters, then requests a download of that
 * channel's online goods. On load it fills the channel picker, either from a table the caller
 * supplied or by fetching the current user's channels. It then runs the channel-change handler
 * once, so the filter editors and the per-channel option cache match the starting selection. Each
 * channel change looks up the row's PlatformID to decide which filters are editable and, where
 * multi-store is switched on, loads that channel's stores. On OK it validates, packs the editable
 * filters into a JSON string, calls the download, logs it and closes only on a success code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.Agent;

namespace Torvoza.Kingshop.SyncStockSetting
{
    /// <summary>
    /// 下载线上货品
    /// </summary>
    public partial class frmDownOnlineGoods : Torvoza.Controls.Form
    {
        /// <summary>
        /// 电商渠道ID
        /// </summary>
        public string strKSCustomerID = string.Empty;
        /// <summary>
        /// 电商渠道名称
        /// </summary>
        public string strSellerNo = string.Empty;
        /// <summary>
        /// 电商渠道-电商渠道表DataTable
        /// </summary>
        public DataTable DtKSCustomer = null;
        public DataSet DsData = null;

        /// <summary>
        /// 电商平台部份需要特殊处理的多店铺选项
        /// </summary>
        private readonly Dictionary<string, string> ksOptions = new Dictionary<string, string>();

        /// <summary>
        /// 下载线上货品
        /// </summary>
        public frmDownOnlineGoods()
        {
            InitializeComponent();
        }

        private void frmDownOnlineGoods_Load(object sender, EventArgs e)
        {
            Initialize();
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        private void Initialize()
        {
            // Default update range starts at midnight three days before today and ends today, so
            // it covers four calendar days once BtnOK_Click widens the end to 23:59:59.
            deUpdateDateStart.DateTime = DateTime.Now.Date.AddDays(-3);
            deUpdateDateEnd.DateTime = DateTime.Now.Date;
            
            // A caller may set this table before showing the form; otherwise the first table of
            // the fetched result is used. Every later PlatformID lookup reads this table.
            if (DtKSCustomer == null)
            {
                DtKSCustomer = KS2_Customer.GetRightCustomerByPlatform(GlobalObject.UserID, (int)GlobalObject.KingshopVersion, false).Result.Tables[0];
            }
            // The picker's value is KSCustomer_ID and its shown text is SellerNo; the lookup
            // columns pair with the captions in order.
            this.txtCustomer_Id.DataSource = DtKSCustomer;
            this.txtCustomer_Id.DisplayMember = "SellerNo";
            this.txtCustomer_Id.ValueMember = "KSCustomer_ID";
            this.txtCustomer_Id.FilterCaption = "电商渠道名称";
            this.txtCustomer_Id.FieldCaptionList = new string[] { "电商渠道编号", "电商渠道名称" };
            this.txtCustomer_Id.FieldList = new string[] { "KSCustomer_ID", "SellerNo" };

            // Preselect only when the caller passed a channel ID; strSellerNo is just the display
            // text for that ID.
            if (!string.IsNullOrWhiteSpace(strKSCustomerID))
            {
                this.txtCustomer_Id.Display = strSellerNo;
                this.txtCustomer_Id.Value = strKSCustomerID;
            }

            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.txtCustomer_Id.Properties).Buttons[0].Enabled = true;
            this.txtCustomer_Id.Properties.ReadOnly = false;
            // Run the change handler once by hand so the editors' read-only states and the
            // ksOptions entry match the starting channel; CheckData indexes ksOptions and depends
            // on this having happened.
            txtCustomer_Id_EditValueChanged(null, null);
        }

        /// <summary>
        /// 資料檢查
        /// </summary>
        /// <returns></returns>
        private bool CheckData()
        {
            if (string.IsNullOrWhiteSpace(txtCustomer_Id.Value))
            {
                BusinessCommon.ShowMessage("请选择电商渠道！", "");
                txtCustomer_Id.Focus();
                return false;
            }

            // Finds the picker's row by trimmed, case-insensitive ID; with no match, the
            // null-conditional index passes null to the conversion.
            int PlatformID = ConvertService.ConvertToInt(this.DtKSCustomer.AsEnumerable()
                                                                          .FirstOrDefault(x => ConvertService.ConvertToString(x["KSCustomer_ID"]).Trim().Equals(txtCustomer_Id.Value.Trim(), StringComparison.OrdinalIgnoreCase))?["PlatformID"]);
            // Platform 18 with multi-store on also needs a server-side store count check, and its
            // ksOptions lookup depends on the change handler having cached the key for this
            // channel.
            if (PlatformID == 0)
            {
                BusinessCommon.ShowMessage("线下店铺不能下载货品!", "提示");
                txtCustomer_Id.Focus();
                return false;
            }
            else if (PlatformID == 18
                && ConvertService.ConvertToBool(ksOptions[txtCustomer_Id.Value.Trim() + "KS2_OpenMultipleStores"]))
            {
                Result result = KS2_StockSync.CheckStockCountForMultiStore(txtCustomer_Id.Value);
                // Any positive Code blocks the download; zero or a negative Code lets it proceed.
                if (result.Code > 0)
                {
                    BusinessCommon.ShowMessage(result.Message, "");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 切換店鋪條件限制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCustomer_Id_EditValueChanged(object sender, EventArgs e)
        {
            int PlatformID = ConvertService.ConvertToInt(this.DtKSCustomer.AsEnumerable()
                                                                          .FirstOrDefault(x => ConvertService.ConvertToString(x["KSCustomer_ID"]).Trim().Equals(txtCustomer_Id.Value.Trim(), StringComparison.OrdinalIgnoreCase))?["PlatformID"]);
            if (PlatformID == 18)
            {
                // ksOptions caches one option per channel under the ID plus the option name, so
                // returning to a channel does not fetch it again; channel A01 is stored under
                // "A01KS2_OpenMultipleStores".
                if (!ksOptions.ContainsKey(txtCustomer_Id.Value.Trim() + "KS2_OpenMultipleStores"))
                    ksOptions.Add(txtCustomer_Id.Value.Trim() + "KS2_OpenMultipleStores", KS2_OptionsProcess.GetOptionsData(txtCustomer_Id.Value.Trim(), "KS2_OpenMultipleStores"));
            }
            // The short-circuit keeps the indexer from running for other platforms, where no key
            // was added and the lookup would throw.
            var StoreEnable = (PlatformID == 18 && ConvertService.ConvertToBool(ksOptions[txtCustomer_Id.Value.Trim() + "KS2_OpenMultipleStores"]));

            // Platform 23 enables only the dates. Platform 36 or a multi-store channel enables
            // dates and name, plus the store picker only when multi-store is on. Any other
            // platform locks all four filters, and BtnOK_Click then sends them empty.
            if (PlatformID == 23)
            {
                deUpdateDateStart.ReadOnly = false;
                deUpdateDateEnd.ReadOnly = false;
                txtWebGoodsName.ReadOnly = true;

                chkOnlineStore.ReadOnly = true;
            }
            else if (new int[] { 36 }.Contains(PlatformID)
                     || StoreEnable)
            {
                deUpdateDateStart.ReadOnly = false;
                deUpdateDateEnd.ReadOnly = false;
                txtWebGoodsName.ReadOnly = false;

                chkOnlineStore.ReadOnly = !StoreEnable;
            }
            else
            {
                deUpdateDateStart.ReadOnly = true;
                deUpdateDateEnd.ReadOnly = true;
                txtWebGoodsName.ReadOnly = true;

                chkOnlineStore.ReadOnly = true;
            }

            if (StoreEnable)
            {
                // The store list is rebuilt from KS2_StoreInfo on each change to a multi-store
                // channel; single quotes in the ID are doubled for the SQL literal.
                DataSet StoreDatas = Generic.GetTableData("KS2_StoreInfo", "Distinct StoreID,StoreName", "AND KSCustomer_ID='" + this.txtCustomer_Id.Value.Trim().Replace("'", "''") + "'");
                var StoreCaption = new Dictionary<string, string>() { { "StoreID", "门店ID" }, { "StoreName", "门店名称" } };
                chkOnlineStore.SelectProperties.DataSourceCaptions = StoreCaption;
                chkOnlineStore.SelectProperties.DataSource = StoreDatas.Tables[0];
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (!CheckData()) return;

            // A read-only or blank date sends an empty string; otherwise the day is widened to
            // 00:00:00 for the start and 23:59:59 for the end.
            var UpdateDateStart = deUpdateDateStart.ReadOnly || string.IsNullOrWhiteSpace(deUpdateDateStart.Text) ? "" : deUpdateDateStart.DateTime.ToString("yyyy-MM-dd 00:00:00");
            var UpdateDateEnd = deUpdateDateEnd.ReadOnly || string.IsNullOrWhiteSpace(deUpdateDateEnd.Text) ? "" : deUpdateDateEnd.DateTime.ToString("yyyy-MM-dd 23:59:59");
            var WebGoodsName = txtWebGoodsName.ReadOnly ? "" : txtWebGoodsName.Text.Trim();
            var StoreID = "";
            // Store IDs are read only when the picker is editable and has a data source, which the
            // change handler sets just for multi-store channels.
            if (!chkOnlineStore.ReadOnly
                && chkOnlineStore.SelectProperties.DataSource != null)
            {
                var StoreList = chkOnlineStore.SelectProperties.GetSelectedDataTable(false).AsEnumerable().Select(x => ConvertService.ConvertToString(x["StoreID"])).ToList();
                // Selecting stores S1 and S2 yields "S1","S2", which the JSON wraps as
                // ["S1","S2"]; selecting none leaves an empty array.
                if (StoreList.Count > 0)
                    StoreID = "\"" + string.Join("\",\"", StoreList) + "\"";
            }
            // Backslashes are doubled before quotes are escaped, so a"b becomes a\"b and a
            // backslash typed by the user is not read as an escape.
            string ExtendParas = "{\"updateDateStart\":\"" + UpdateDateStart + "\",\"updateDateEnd\":\"" + UpdateDateEnd + "\",\"WebGoodsName\":\"" + WebGoodsName.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\",\"StoreID\":[" + StoreID + "]}";

            Result rs = KS2_OnlineGoods.DownOnLineGoodsWithResultByExtendParas(txtCustomer_Id.Value, null, ExtendParas);          

            // The log entry is written before the result is checked, so failed downloads are
            // logged too.
            BusinessCommon.RecordOperateLogData(0, "Torvoza.Kingshop.SyncStockSetting.dll", "手动同步库存", "下载线上货品", txtCustomer_Id.Value, "");
            // Code 1 is a download that found goods, 0 one that found none; any other Code is a
            // failure, whose message is shown and the dialog stays open.
            if (rs.Code == 1)
            {
                BusinessCommon.ShowMessage("下载成功", "提示");
            }
            else if (rs.Code == 0)
            {
                BusinessCommon.ShowMessage("下载成功，未下载到任何商品信息", "提示");
            }
            else
            {
                BusinessCommon.ShowMessage(rs.Message, "提示");
                return;
            }

            // Setting DialogResult closes the modal dialog; the failure branch returns first,
            // leaving the dialog open for another try.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
