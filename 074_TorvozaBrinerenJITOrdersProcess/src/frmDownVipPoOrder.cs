/*
 * Collects the criteria for a download: a sales channel plus one of three modes, a PO start-time
 * range, a sale start-time range or a single PO number. On load, both date ranges are prefilled
 * and the channel picker is filled from KS2_Customer, with the first channel preselected.
 * Confirming copies the chosen mode and its inputs into the public properties and closes with
 * DialogResult.Yes. The caller reads those properties after the dialog closes. Cancel closes with
 * No instead.
 */
using System;
using System.Windows.Forms;
using Torvoza.Controls;
using Torvoza.Fgs.Agent;
using Torvoza.Core;

namespace Torvoza.Brineren.JITOrdersProcess
{
    public partial class frmDownVipPoOrder : Torvoza.Controls.Form
    {
        /// <summary>
        /// 下载大类，0： PO单号 1：根据销售开始时间  2：根据PO开始时间
        /// </summary>
        public int DownType { get; set; }

        /// <summary>
        /// 渠道编号
        /// </summary>
        public string KsCustomerID { get; set; }
        /// <summary>
        /// PO单号
        /// </summary>
        public string PoNo { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime dteBegin { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime dteEnd { get; set; }

        public frmDownVipPoOrder()
        {
            InitializeComponent();
        }

        private void frmDownVipPoOrder_Load(object sender, EventArgs e)
        {
            try
            {
                // Both ranges default to the window from three days before the current moment up
                // to that moment.
                this.dte_PoTimeBegin.DateTime = System.DateTime.Now.AddDays(-3);
                this.dte_PoTimeEnd.DateTime = System.DateTime.Now;
                this.dte_SellTimeBegin.DateTime = System.DateTime.Now.AddDays(-3);
                this.dte_SellTimeEnd.DateTime = System.DateTime.Now;
                // The channel list holds only KS2_Customer rows whose PlatformID is "17", with
                // just the id and seller-number columns.
                System.Data.DataTable dtCstSeller = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("KS2_Customer", "KSCustomer_ID,SellerNo", "PlatformID", "17");
                this.selectSellerNo.DataSource = dtCstSeller;
                this.selectSellerNo.DisplayMember = "SellerNo";
                this.selectSellerNo.ValueMember = "KSCustomer_ID";
                this.selectSellerNo.FilterCaption = "渠道名称";
                this.selectSellerNo.FieldCaptionList = new string[] { "渠道编号", "渠道名称" };
                this.selectSellerNo.FieldList = new string[] { "KSCustomer_ID", "SellerNo" };
                // An empty table leaves nothing preselected, so KsCustomerID then takes whatever
                // Value holds.
                if (dtCstSeller.Rows.Count > 0)
                {
                    this.selectSellerNo.SetValue(dtCstSeller.Rows[0]["KSCustomer_ID"].ConvertToString());
                }
                
                this.radioType.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // A failure during load is shown with its full exception text, and the form still
                // opens.
                Torvoza.Eip.BusinessCommon.ShowMessage(ex.ToString(), "");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.No;
            this.Close();
        }

        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            this.KsCustomerID = selectSellerNo.Value;
            // Radio order is the reverse of the DownType codes: index 0 (PO start time) gives 2,
            // index 1 (sale start time) gives 1, and index 2 (PO number) gives 0.
            switch (radioType.SelectedIndex)
            {
                case 0:
                    this.DownType = 2;
                    this.dteBegin = this.dte_PoTimeBegin.DateTime;
                    this.dteEnd = this.dte_PoTimeEnd.DateTime;
                    break;
                case 1:
                    this.DownType = 1;
                    this.dteBegin = this.dte_SellTimeBegin.DateTime;
                    this.dteEnd = this.dte_SellTimeEnd.DateTime;
                    break;
                case 2:
                    // Only PoNo is set here, so dteBegin and dteEnd keep earlier values; the date
                    // cases likewise leave PoNo untouched.
                    this.DownType = 0;
                    this.PoNo = this.txtPONo.Text.Trim();
                    break;
                default:
                    Torvoza.Eip.BusinessCommon.ShowMessage("下载类型不在预设范围", "");
                    return;
            }
            // Yes signals the caller that DownType and the matching inputs are filled.
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.Close();
        }
    }
}
