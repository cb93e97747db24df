/*
 * A dialog that collects the settings for an electronic waybill: carrier, e-bill type, product
 * code, fee, weight, and an optional pickup time with pay mode. It hands the choice back through
 * public properties and flags, then sets DialogResult.OK. The constructors load the lookup tables
 * and then run the carrier handler once, so the first lock state matches an empty carrier.
 * Changing the carrier or the e-bill type changes which editors are visible or locked, and both
 * paths end in HandleControlPayMode, which decides whether the pickup editors can be used. Print,
 * Preview, Reprint and Get Number all share BtnPrint_Click's validation, while Cancel Express
 * skips it.
 */
namespace Torvoza.Kingshop.ExpressPrint
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using Torvoza.Controls;
    using Torvoza.Core;
    using Torvoza.Eip;
    using Torvoza.Fgs.Agent;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Windows.Forms;
    using System.Collections.Generic;

    /// <summary>
    /// The caller reads LogisticsId, ProductCode, PostFee, Heavy, _PayMode, _AppointmentTime and
    /// the Is* flags once the dialog returns OK; a plain Print click sets none of the four flags.
    /// </summary>
    public class frmBillEPrint : Torvoza.Controls.Form
    {
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private Label label1;
        public DevExpress.XtraEditors.LookUpEdit LupLogistics;
        public DevExpress.XtraEditors.LookUpEdit LueEExpressType;
        private DevExpress.XtraEditors.SimpleButton btnPreview;
        public Torvoza.Controls.SelectControl SltProductCode;
        private Label label2;
        public DevExpress.XtraEditors.TextEdit TxtPostFee;
        private Label label16;
        public DevExpress.XtraEditors.TextEdit TxtHeavy;
        private Label label3;
        public DevExpress.XtraEditors.TextEdit TxtExpressNo;
        private Label label17;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        public DevExpress.XtraEditors.CheckEdit ChkPrint;
        private PanelControl panelControl3;
        public DevExpress.XtraEditors.RadioGroup RdgJDWJIsSF;
        private Label label5;
        private Label label4;
        private DevExpress.XtraEditors.SimpleButton btnAgainPrint;
        private DevExpress.XtraEditors.SimpleButton btnCancelExpress;
        private DevExpress.XtraEditors.SimpleButton btnGetExpressNo;

        #region 外部需要赋值的属性
        /// <summary>
        /// 物流公司ID
        /// </summary>
        public string LogisticsId { get; set; }

        /// <summary>
        /// 物流公司名称
        /// </summary>
        public string LogisticsName { get; set; }

        /// <summary>
        /// 电子面单类型
        /// </summary>
        public int EExpressType { get; set; }

        /// <summary>
        /// 电子面单类型描述
        /// </summary>
        public string EExpressTypeName { get; set; }


        /// <summary>
        /// 当前选中 产品编码 所对应的 物流ID，用于兼容不同物流公司相同产品编码；
        /// 若传递所属的物流ID为空，则表示选中产品编码的物流ID为当前选中的快递公司的ID；
        /// 当电子面单类型为个性电子单时，所属物流公司就为当前选中属性的快递公司；
        /// </summary>
        public string ProductCodeBelongLogisticsID { get; set; }

        /// <summary>
        /// 快递产品编码
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// 物流费用
        /// </summary>
        public decimal PostFee { get; set; }

        /// <summary>
        /// 包裹重量
        /// </summary>
        public decimal Heavy { get; set; }

        /// <summary>
        /// A value of 1 makes LupLogistics_EditValueChanged read customer-level options for
        /// StockID; any other value, including the 0 left by the parameterless constructor, reads
        /// warehouse-level options.
        /// </summary>
        private int StockType { get; set; }

        private string StockID { get; set; }
        #endregion

        /// <summary>
        /// Each action button sets only its own flag and keeps it only if validation reached OK; no
        /// code here resets the others, and the fields are public, so the caller can preset them.
        /// </summary>
        public bool IsPreview = false;
        public bool IsAgain = false;
        public bool IsGetExpressNo = false;
        public bool IsCancelExpress = false;

        /// <summary>
        /// 是否启用根据Json打印聚合推面单，若启用快递公司就不可选择,直接获取缓存物流
        /// </summary>
        private bool enablePrintJITXEBillByJson = false;
        /// <summary>
        /// Holds two fixed rows, "0" and "1", built in InitData; HandleControlPayMode resets it to
        /// row 0 whenever pickup is not allowed.
        /// </summary>
        public LookUpEdit cboPayMode;
        public DateEdit deAppointmentTime;
        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because InitData assigns editor values whose
        /// EditValueChanged handlers are wired there and touch every control.
        /// </summary>
        public frmBillEPrint()
        {
            InitializeComponent();
            InitData();
        }
        /// <summary>
        /// StockType and StockID are stored before InitData because InitData calls
        /// LupLogistics_EditValueChanged, which reads them to pick the option scope.
        /// </summary>
        public frmBillEPrint(int stockType, string stockID)
        {
            InitializeComponent();
            this.StockType = stockType;
            this.StockID = stockID;
            InitData();
        }
        /// <summary>
        /// Read-only until HandleControlPayMode enables it for carrier KYSY with e-bill type index
        /// -1 or 0 and no tracking number.
        /// </summary>
        public CheckEdit chkAppointmentTime;
        private Label label6;

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            // Read before the e-bill type is assigned below, because that assignment runs
            // LueEExpressType_EditValueChanged, which checks this flag for type 4.
            this.enablePrintJITXEBillByJson = ConvertService.ConvertToBool(OptionsSetNet.GetOptionDataByName("KS2_EnablePrintJITXEBillByJson"));
            //初始化快递公司数据源
            DataTable sourceLogistics = Generic.GetTableData("KS2_Logistics", "LogisticsID,LogisticsName", "AND ISNULL(ShutOut,0) = 0").Tables[0].Copy();
            // Only carriers whose ShutOut is null or 0 are offered; Copy gives the editor its own
            // table, detached from the query's DataSet.
            this.LupLogistics.Properties.DataSource = sourceLogistics;
            this.LupLogistics.Properties.DisplayMember = "LogisticsName";
            this.LupLogistics.Properties.ValueMember = "LogisticsID";

            //初始化电子面单类型数据源
            DataTable sourceEExpressType = Generic.GetTableData("KS2_ExpressEBillType");
            this.LueEExpressType.Properties.DataSource = sourceEExpressType;
            this.LueEExpressType.Properties.DisplayMember = "EExpressType";
            this.LueEExpressType.Properties.ValueMember = "ID";

            //快递单类型
            this.LueEExpressType.Properties.PopulateColumns();
            this.LueEExpressType.Properties.Columns.Add(new LookUpColumnInfo("EExpressType"));
            this.LueEExpressType.Properties.PopupFormMinSize = new Size(this.LueEExpressType.Size.Width - 16, 0);
            this.LueEExpressType.Properties.ShowHeader = false;
            this.LueEExpressType.Properties.NullText = "";
            // Assigning 0 runs LueEExpressType_EditValueChanged through the event wired in
            // InitializeComponent, so visibility of the carrier picker is set here.
            this.LueEExpressType.EditValue = 0;

            // The key column joins carrier and code, so the same product code under two carriers
            // stays distinct; for example, carrier ABC with code P1 gives "ABC/P1", which
            // BtnPrint_Click splits back at the first '/'.
            DataTable sourceProductCode = Generic.GetTableData("KS2_LogisticsProductCode", "[LogisticsID] + '/' + [ProductCode] AS [ID], [LogisticsID],[ProductCode],[Description]", "AND ISNULL(ShutOut,0) = 0").Tables[0].Copy();
            SltProductCode.DataSource = sourceProductCode;
            SltProductCode.DisplayMember = "Description";
            SltProductCode.ValueMember = "ID";
            SltProductCode.FilterCaption = "快递类型";
            SltProductCode.FieldCaptionList = new string[] { "快递", "产品编码", "描述" };
            SltProductCode.FieldList = new string[] { "LogisticsID", "ProductCode", "Description" };

            // Runs the carrier handler with nothing selected, so the e-bill type starts unlocked
            // and the pickup editors get their first state.
            LupLogistics_EditValueChanged(null, null);

            #region 付款方式
            DataTable paymodeData = new DataTable("PayMode");
            paymodeData.Columns.Add("PayModeID", typeof(string));
            paymodeData.Columns.Add("PayModeName", typeof(string));
            paymodeData.Rows.Add("0", "寄付");
            paymodeData.Rows.Add("1", "到付");

            cboPayMode.Properties.DataSource = paymodeData;
            cboPayMode.Properties.DisplayMember = "PayModeName";
            cboPayMode.Properties.ValueMember = "PayModeID";

            //初始化付款方式格式
            cboPayMode.Properties.PopulateColumns();
            cboPayMode.Properties.Columns.Add(new LookUpColumnInfo("PayModeName"));
            cboPayMode.Properties.PopupFormMinSize = new Size(LueEExpressType.Size.Width - 16, 0);
            cboPayMode.Properties.ShowHeader = false;
            cboPayMode.Properties.NullText = "";
            // Defaults to the first row, "0", matching the row HandleControlPayMode resets to.
            cboPayMode.EditValue = "0";
            cboPayMode.Properties.ReadOnly = false;
            #endregion

            #region 预约取件时间
            // Display, edit text and mask all use minutes, while BtnPrint_Click stores the
            // accepted time with seconds.
            deAppointmentTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            deAppointmentTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            deAppointmentTime.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            deAppointmentTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            deAppointmentTime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            deAppointmentTime.Properties.Mask.MaskType = MaskType.DateTime;
            deAppointmentTime.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            #endregion
        }

        /// <summary>
        /// 窗体按键事件(ESC退出)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmBillEPrint_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// 面单类型选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LueEExpressType_EditValueChanged(object sender, EventArgs e)
        {
            // Type 2 shows the two-choice radio group; type 4 hides the carrier picker only when
            // the JSON option is off, and with the option on the picker keeps whatever visibility
            // it already had.
            int expressType = ConvertService.ConvertToInt(this.LueEExpressType.EditValue.ToString());
            this.RdgJDWJIsSF.Visible = (expressType == 2);
            if (expressType == 4) //菜鸟电子面单
            {
                if (!enablePrintJITXEBillByJson)
                {
                    this.label4.Visible = false;
                    this.LupLogistics.Visible = false;
                }
            }
            else
            {
                this.label4.Visible = true;
                this.LupLogistics.Visible = true;
            }
            //处理付款方式
            HandleControlPayMode();
        }

        /// <summary>
        /// 物流编辑修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LupLogistics_EditValueChanged(object sender, EventArgs e)
        {
            string logisticsName = LupLogistics.Text;
            // If the editor text is blank but an ID is set, the name is looked up in the bound
            // table by trimmed ID so the carrier-name checks below still see it.
            if (null != LupLogistics.EditValue && string.IsNullOrWhiteSpace(logisticsName))
            {
                logisticsName = ConvertService.ConvertToString((LupLogistics.Properties.DataSource as DataTable).AsEnumerable().FirstOrDefault(x => ConvertService.ConvertToString(x["LogisticsID"]).Trim().Equals(this.LupLogistics.EditValue.ToString().Trim()))?["LogisticsName"]);
            }
            SltProductCode.Properties.ReadOnly = false;
            SltProductCode.Properties.Buttons[0].Enabled = true;

            // Only two carrier names, matched as substrings of the display name, can lock the
            // e-bill type.
            bool isYundaConfig = logisticsName.Contains("韵达");
            bool isZTOConfig = logisticsName.Contains("中通");

            if (isYundaConfig || isZTOConfig)
            {
                // StockType 1 picks the customer option named for the matched carrier, read for
                // StockID; otherwise the warehouse option of the same kind is used.
                string configName = (StockType == 1) ? (isYundaConfig ? "Cust_IsUseAloneYundaConfig" : "Cust_IsUseAloneZTOConfig") : (isYundaConfig ? "Ware_IsUseAloneYundaConfig" : "Ware_IsUseAloneZTOConfig");
                bool isUseAloneConfig = ConvertService.ConvertToBool((StockType == 1) ? ChannelOptionsSet.GetCustomerOptionData(StockID, configName) : ChannelOptionsSet.GetWarehouseOptionData(StockID, configName));
                // The carrier match is replaced by the option value, so the lock below applies
                // only when that carrier is matched and its separate-config option is on.
                if (isYundaConfig) isYundaConfig = isUseAloneConfig; else if (isZTOConfig) isZTOConfig = isUseAloneConfig;
            }

            if (isYundaConfig || isZTOConfig)
            {
                // Forces type 0 and disables both typing and the dropdown button; changing
                // EditValue here also runs LueEExpressType_EditValueChanged.
                this.LueEExpressType.EditValue = 0;
                this.LueEExpressType.Properties.ReadOnly = true;
                this.LueEExpressType.Properties.Buttons[0].Enabled = false;
            }
            else
            {
                this.LueEExpressType.Properties.ReadOnly = false;
                this.LueEExpressType.Properties.Buttons[0].Enabled = true;
            }

            //处理付款方式
            HandleControlPayMode();
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void BtnPrint_Click(object sender, EventArgs e)
        {
            this.EExpressType = ConvertService.ConvertToInt(this.LueEExpressType.EditValue.ToString());

            // An empty carrier is accepted only for types 5 and 2, or type 4 with the JSON option
            // off. For example, type 4 with the option on gives (true && true), so the message is
            // shown; type 0 fails too.
            if (ConvertService.ConvertToString(this.LupLogistics.EditValue).Trim() == "")
            {
                //菜鸟或者海尔收日日顺的情况可以不选快递公司
                if ((this.EExpressType != 5 && this.EExpressType != 2) && (enablePrintJITXEBillByJson || this.EExpressType != 4))
                {
                    BusinessCommon.ShowMessage("快递公司不能为空！", "");
                    return;
                }
            }
            this.LogisticsId = ConvertService.ConvertToString(this.LupLogistics.EditValue).Trim().Trim();
            this.EExpressType = ConvertService.ConvertToInt(this.LueEExpressType.EditValue.ToString());
            // Both outputs are cleared on every attempt and filled only for type 0, carrier ID
            // KYSY in any case, and the appointment box checked.
            _AppointmentTime = string.Empty;
            _PayMode = string.Empty;
            //判断是否为跨越速运 并且电子面单为普通单 并且 选择预约取件
            if (this.EExpressType == 0 && LogisticsId.Equals("KYSY", StringComparison.InvariantCultureIgnoreCase) && chkAppointmentTime.Checked)
            {
                #region 预约取件时间为跨越速运专有的配置
                //预约取件时间必须填写
                if (IsPreview)
                {
                    // Returning without OK here also makes BtnPreview_Click reset IsPreview to
                    // false.
                    BusinessCommon.ShowMessage("跨越速运电子面单暂不支持预览!", "提示", MessageBoxIcon.Information);
                    return;
                }
                if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(deAppointmentTime.EditValue)))
                {
                    BusinessCommon.ShowMessage("请选择预约取件时间 !", "提示", MessageBoxIcon.Information);
                    return;
                }
                DateTime appointmentTime;
                if (!DateTime.TryParse(deAppointmentTime.EditValue.ToString(), out appointmentTime))
                {
                    BusinessCommon.ShowMessage("预约取件时间格式异常 !", "提示", MessageBoxIcon.Information);
                    return;
                }
                // Compared with the clock at click time, so a time that was valid when entered but
                // has since passed is rejected.
                if (appointmentTime < DateTime.Now)
                {
                    BusinessCommon.ShowMessage("预约取件时间必须大于当前时间 !", "提示", MessageBoxIcon.Information);
                    return;
                }
                _AppointmentTime = appointmentTime.ToString("yyyy-MM-dd HH:mm:ss");
                //付款方式
                _PayMode = ConvertService.ConvertToString(cboPayMode.EditValue);
                #endregion
            }
            // Same lookup as in LupLogistics_EditValueChanged, used when the editor has an ID but
            // blank text.
            string logisticsName = this.LupLogistics.Text;
            if (!string.IsNullOrWhiteSpace(ConvertService.ConvertToString(this.LupLogistics.EditValue)) && string.IsNullOrWhiteSpace(logisticsName))
            {
                logisticsName = ConvertService.ConvertToString((this.LupLogistics.Properties.DataSource as DataTable).AsEnumerable().FirstOrDefault(x => ConvertService.ConvertToString(x["LogisticsID"]).Trim().Equals(this.LupLogistics.EditValue.ToString().Trim()))?["LogisticsName"]).Trim();
            }
            this.LogisticsName = logisticsName;
            this.EExpressTypeName = this.LueEExpressType.Text.Trim();
            this.ProductCode = this.SltProductCode.Value.Trim();
            //分隔快递产品编码(分隔成物流公司ID和实际的产品编码)
            string[] arr = this.ProductCode.Split(new char[] { '/' }, 2);
            if (arr.Length > 1)
            {
                this.ProductCodeBelongLogisticsID = arr[0];
                this.ProductCode = arr[1];
            }
            // Both editors use a numeric f2 mask, so the text is a number with two decimals when
            // entered through the mask.
            this.PostFee = ConvertService.ConvertToDecimal(this.TxtPostFee.Text);
            this.Heavy = ConvertService.ConvertToDecimal(this.TxtHeavy.Text);
            // Reached only after every check has passed; the caller tells actions apart through
            // the Is* flags.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 预览电子面单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPreview_Click(object sender, EventArgs e)
        {
            // The flag is raised before validation because BtnPrint_Click rejects preview for KYSY
            // pickup; it is kept only if validation ended in OK.
            this.IsPreview = true;
            this.BtnPrint_Click(null, null);
            this.IsPreview = this.DialogResult == DialogResult.OK;
        }

        /// <summary>
        /// 重打印电子面单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAgainPrint_Click(object sender, EventArgs e)
        {
            this.IsAgain = true;
            this.BtnPrint_Click(null, null);
            // Stays true only when BtnPrint_Click reached OK.
            this.IsAgain = this.DialogResult == DialogResult.OK;
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 获取物流单号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnGetExpressNo_Click(object sender, EventArgs e)
        {
            this.IsGetExpressNo = true;
            this.BtnPrint_Click(null, null);
            // Stays true only when BtnPrint_Click reached OK.
            this.IsGetExpressNo = this.DialogResult == DialogResult.OK;
        }

        /// <summary>
        /// 取消快递
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCancelExpress_Click(object sender, EventArgs e)
        {
            this.IsCancelExpress = true;
            // Unlike the other actions it runs no validation, so no carrier, product code or fee
            // fields are refreshed; the caller gets whatever was set before.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 根据 快递单号、面单类型、快递公司参数 判断应该如何处理付款方式
        /// </summary>
        private void HandleControlPayMode()
        {
            // TxtExpressNo is read-only in the designer, so only code fills it; once it holds a
            // tracking number the pickup editors are locked.
            if (string.IsNullOrWhiteSpace(TxtExpressNo.Text))
            {
                // ItemIndex is the row position in the e-bill type list, not its ID; -1 (no row)
                // or the first row, together with carrier ID KYSY (case-sensitive here), allows
                // pickup.
                bool isCloudExpress = new[] { -1, 0 }.Contains(LueEExpressType.ItemIndex) && ConvertService.ConvertToString(LupLogistics.EditValue) == "KYSY";
                if (!isCloudExpress)
                {
                    // When pickup is not allowed, old values are cleared so BtnPrint_Click cannot
                    // send a stale pay mode or time.
                    cboPayMode.ItemIndex = 0;
                    deAppointmentTime.EditValue = null;
                    chkAppointmentTime.Checked = false;
                }
                cboPayMode.Enabled = isCloudExpress;
                deAppointmentTime.Enabled = isCloudExpress;
                chkAppointmentTime.ReadOnly = !isCloudExpress;

                // Reapplies the default-time rule so the date editor matches the checkbox after
                // enabling or clearing.
                HandleControlAppointmentTimeChanged();
            }
            else
            {
                cboPayMode.ItemIndex = 0;
                cboPayMode.Enabled = false;
                deAppointmentTime.EditValue = null;
                deAppointmentTime.Enabled = false;
                chkAppointmentTime.Checked = false;
                chkAppointmentTime.ReadOnly = true;
            }
        }

        #region 预约取件
        /// <summary>
        /// 付款方式
        /// </summary>
        public string _PayMode { get; set; }

        /// <summary>
        /// 预约取件时间
        /// </summary>
        public string _AppointmentTime { get; set; }

        /// <summary>
        /// 控制事件
        /// </summary>
        private bool _UserChangeValue { get; set; }

        /// <summary>
        /// 维护预约取件时间
        /// </summary>
        private void chkAppointmentTime_CheckedChanged(object sender, EventArgs e)
        {
            // Routed through the date handler so the reentrancy flag also covers checkbox changes.
            deAppointmentTime_EditValueChanged(null, null);
        }

        private void deAppointmentTime_EditValueChanged(object sender, EventArgs e)
        {
            // HandleControlAppointmentTimeChanged assigns deAppointmentTime.EditValue, which
            // raises this event again; the flag makes that nested call return at once instead of
            // recursing.
            if (_UserChangeValue)
            {
                return;
            }
            _UserChangeValue = true;
            HandleControlAppointmentTimeChanged();
            _UserChangeValue = false;
        }

        private void HandleControlAppointmentTimeChanged()
        {
            if (chkAppointmentTime.Checked)
            {
                if (null == deAppointmentTime.EditValue)
                {
                    // Checking the box with no time gives now plus 30 minutes, for example 14:10
                    // becomes 14:40.
                    deAppointmentTime.EditValue = DateTime.Now.AddMinutes(30);
                }
                else
                {
                    DateTime appointmentTime = ConvertService.ConvertToDateTime(deAppointmentTime.EditValue);
                    // A date picked without a time arrives at midnight; its time part is replaced
                    // with now plus 30 minutes on the same date, so at 14:10 it becomes that date
                    // at 14:40, and at 23:45 it becomes 00:15 on the picked date.
                    if (appointmentTime.ToString("HH:mm:ss") == "00:00:00")
                    {
                        deAppointmentTime.EditValue = deAppointmentTime.DateTime.Date.ToShortDateString() + " " + DateTime.Now.AddMinutes(30).ToString("HH:mm");
                    }
                }
            }
            else
            {
                // Unchecked leaves no pickup time, so BtnPrint_Click skips the appointment checks.
                chkAppointmentTime.Checked = false;
                deAppointmentTime.EditValue = null;
            }
        }

        private void deAppointmentTime_Validating(object sender, CancelEventArgs e)
        {
            // When the box is checked, leaving the editor empty refills it with now plus 30
            // minutes as minute-precision text.
            if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(deAppointmentTime.EditValue)))
            {
                if (chkAppointmentTime.Checked)
                {
                    deAppointmentTime.EditValue = DateTime.Now.AddMinutes(30).ToString("yyyy-MM-dd HH:mm");
                }
            }
            else
            {
                // A past time only warns and moves focus back; BtnPrint_Click repeats the
                // future-time check before it accepts.
                if (ConvertService.ConvertToDateTime(deAppointmentTime.EditValue) < DateTime.Now)
                {
                    BusinessCommon.ShowMessage("预约取件时间必须大于当前时间 !", "提示", MessageBoxIcon.Information);
                    deAppointmentTime.Focus();
                }
            }
        }
        #endregion
        /// <summary>
        /// Releases the designer container, if one was created, before the base form's own
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Designer layout: an 8-column, 4-row table for the editors and a bottom panel of buttons
        /// anchored to the right. Cancel carries DialogResult.Cancel, ChkPrint and TxtExpressNo are
        /// read-only, and RdgJDWJIsSF starts hidden. The event wiring here is what makes InitData's
        /// assignments run the handlers.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.LupLogistics = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.LueEExpressType = new DevExpress.XtraEditors.LookUpEdit();
            this.RdgJDWJIsSF = new DevExpress.XtraEditors.RadioGroup();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.SltProductCode = new Torvoza.Controls.SelectControl();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtPostFee = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.TxtHeavy = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtExpressNo = new DevExpress.XtraEditors.TextEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.ChkPrint = new DevExpress.XtraEditors.CheckEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.cboPayMode = new DevExpress.XtraEditors.LookUpEdit();
            this.deAppointmentTime = new DevExpress.XtraEditors.DateEdit();
            this.chkAppointmentTime = new DevExpress.XtraEditors.CheckEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancelExpress = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetExpressNo = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgainPrint = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.LupLogistics.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LueEExpressType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RdgJDWJIsSF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SltProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPostFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHeavy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtExpressNo.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPayMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAppointmentTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAppointmentTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAppointmentTime.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(648, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 26);
            this.btnPrint.TabIndex = 26;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(734, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // LupLogistics
            // 
            this.LupLogistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LupLogistics.EnterMoveNextControl = true;
            this.LupLogistics.Location = new System.Drawing.Point(318, 3);
            this.LupLogistics.Name = "LupLogistics";
            this.LupLogistics.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.LupLogistics.Properties.NullText = "";
            this.LupLogistics.Properties.ShowHeader = false;
            this.LupLogistics.Size = new System.Drawing.Size(143, 20);
            this.LupLogistics.TabIndex = 28;
            this.LupLogistics.EditValueChanged += new System.EventHandler(this.LupLogistics_EditValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 25);
            this.label1.TabIndex = 31;
            this.label1.Text = "电子面单类型";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LueEExpressType
            // 
            this.LueEExpressType.Location = new System.Drawing.Point(88, 3);
            this.LueEExpressType.Name = "LueEExpressType";
            this.LueEExpressType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.LueEExpressType.Size = new System.Drawing.Size(143, 20);
            this.LueEExpressType.TabIndex = 32;
            this.LueEExpressType.EditValueChanged += new System.EventHandler(this.LueEExpressType_EditValueChanged);
            // 
            // RdgJDWJIsSF
            // 
            this.RdgJDWJIsSF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RdgJDWJIsSF.Location = new System.Drawing.Point(674, 25);
            this.RdgJDWJIsSF.Margin = new System.Windows.Forms.Padding(0);
            this.RdgJDWJIsSF.Name = "RdgJDWJIsSF";
            this.RdgJDWJIsSF.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.RdgJDWJIsSF.Properties.Appearance.Options.UseBackColor = true;
            this.RdgJDWJIsSF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.RdgJDWJIsSF.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "非顺丰"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "顺丰")});
            this.RdgJDWJIsSF.Size = new System.Drawing.Size(122, 25);
            this.RdgJDWJIsSF.TabIndex = 33;
            this.RdgJDWJIsSF.Visible = false;
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreview.Location = new System.Drawing.Point(562, 2);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(75, 26);
            this.btnPreview.TabIndex = 34;
            this.btnPreview.Text = "预览";
            this.btnPreview.Click += new System.EventHandler(this.BtnPreview_Click);
            // 
            // SltProductCode
            // 
            this.SltProductCode.CurrentRow = null;
            this.SltProductCode.DataSource = null;
            this.SltProductCode.Display = "";
            this.SltProductCode.DisplayMember = "";
            this.SltProductCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SltProductCode.EditValue = "";
            this.SltProductCode.EnterMoveNextControl = true;
            this.SltProductCode.Location = new System.Drawing.Point(88, 28);
            this.SltProductCode.Name = "SltProductCode";
            this.SltProductCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", null, null, false)});
            this.SltProductCode.Separator = "/";
            this.SltProductCode.Size = new System.Drawing.Size(143, 20);
            this.SltProductCode.TabIndex = 36;
            this.SltProductCode.Value = "";
            this.SltProductCode.ValueMember = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(27, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 25);
            this.label2.TabIndex = 35;
            this.label2.Text = "快递类型";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtPostFee
            // 
            this.TxtPostFee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtPostFee.Location = new System.Drawing.Point(318, 28);
            this.TxtPostFee.Name = "TxtPostFee";
            this.TxtPostFee.Properties.Mask.EditMask = "f2";
            this.TxtPostFee.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtPostFee.Size = new System.Drawing.Size(143, 20);
            this.TxtPostFee.TabIndex = 48;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Right;
            this.label16.Location = new System.Drawing.Point(257, 25);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(55, 25);
            this.label16.TabIndex = 47;
            this.label16.Text = "快递费用";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtHeavy
            // 
            this.TxtHeavy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtHeavy.Location = new System.Drawing.Point(528, 28);
            this.TxtHeavy.Name = "TxtHeavy";
            this.TxtHeavy.Properties.Mask.EditMask = "f2";
            this.TxtHeavy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtHeavy.Size = new System.Drawing.Size(143, 20);
            this.TxtHeavy.TabIndex = 50;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Location = new System.Drawing.Point(491, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 25);
            this.label3.TabIndex = 49;
            this.label3.Text = "重量";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtExpressNo
            // 
            this.TxtExpressNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtExpressNo.EnterMoveNextControl = true;
            this.TxtExpressNo.Location = new System.Drawing.Point(528, 3);
            this.TxtExpressNo.Name = "TxtExpressNo";
            this.TxtExpressNo.Properties.ReadOnly = true;
            this.TxtExpressNo.Size = new System.Drawing.Size(143, 20);
            this.TxtExpressNo.TabIndex = 52;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Right;
            this.label17.Location = new System.Drawing.Point(467, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 25);
            this.label17.TabIndex = 51;
            this.label17.Text = "快递单号";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 122F));
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ChkPrint, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.TxtHeavy, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.RdgJDWJIsSF, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.TxtExpressNo, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.LueEExpressType, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.TxtPostFee, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label17, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.label16, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.LupLogistics, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.SltProductCode, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cboPayMode, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.deAppointmentTime, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkAppointmentTime, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label6, 3, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(796, 87);
            this.tableLayoutPanel1.TabIndex = 53;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Location = new System.Drawing.Point(27, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 25);
            this.label5.TabIndex = 56;
            this.label5.Text = "付款方式";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChkPrint
            // 
            this.ChkPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChkPrint.Location = new System.Drawing.Point(677, 3);
            this.ChkPrint.Name = "ChkPrint";
            this.ChkPrint.Properties.Caption = "已打印面单";
            this.ChkPrint.Properties.ReadOnly = true;
            this.ChkPrint.Size = new System.Drawing.Size(116, 19);
            this.ChkPrint.TabIndex = 54;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Location = new System.Drawing.Point(257, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 25);
            this.label4.TabIndex = 53;
            this.label4.Text = "快递公司";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboPayMode
            // 
            this.cboPayMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboPayMode.Location = new System.Drawing.Point(88, 53);
            this.cboPayMode.Name = "cboPayMode";
            this.cboPayMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cboPayMode.Size = new System.Drawing.Size(143, 20);
            this.cboPayMode.TabIndex = 58;
            // 
            // deAppointmentTime
            // 
            this.deAppointmentTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deAppointmentTime.EditValue = null;
            this.deAppointmentTime.EnterMoveNextControl = true;
            this.deAppointmentTime.Location = new System.Drawing.Point(318, 53);
            this.deAppointmentTime.Name = "deAppointmentTime";
            this.deAppointmentTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.deAppointmentTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deAppointmentTime.Size = new System.Drawing.Size(143, 20);
            this.deAppointmentTime.TabIndex = 59;
            this.deAppointmentTime.EditValueChanged += new System.EventHandler(this.deAppointmentTime_EditValueChanged);
            this.deAppointmentTime.Validating += new System.ComponentModel.CancelEventHandler(this.deAppointmentTime_Validating);
            // 
            // chkAppointmentTime
            // 
            this.chkAppointmentTime.AutoSizeInLayoutControl = true;
            this.chkAppointmentTime.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAppointmentTime.Location = new System.Drawing.Point(237, 53);
            this.chkAppointmentTime.Name = "chkAppointmentTime";
            this.chkAppointmentTime.Properties.AutoWidth = true;
            this.chkAppointmentTime.Properties.Caption = "";
            this.chkAppointmentTime.Properties.ReadOnly = true;
            this.chkAppointmentTime.Size = new System.Drawing.Size(19, 19);
            this.chkAppointmentTime.TabIndex = 61;
            this.chkAppointmentTime.TabStop = false;
            this.chkAppointmentTime.CheckedChanged += new System.EventHandler(this.chkAppointmentTime_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(257, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 25);
            this.label6.TabIndex = 60;
            this.label6.Text = "预约取件";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancelExpress);
            this.panel1.Controls.Add(this.btnGetExpressNo);
            this.panel1.Controls.Add(this.btnAgainPrint);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnPreview);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 118);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(818, 35);
            this.panel1.TabIndex = 54;
            // 
            // btnCancelExpress
            // 
            this.btnCancelExpress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelExpress.Location = new System.Drawing.Point(289, 2);
            this.btnCancelExpress.Name = "btnCancelExpress";
            this.btnCancelExpress.Size = new System.Drawing.Size(75, 26);
            this.btnCancelExpress.TabIndex = 37;
            this.btnCancelExpress.Text = "取消快递";
            this.btnCancelExpress.Click += new System.EventHandler(this.BtnCancelExpress_Click);
            // 
            // btnGetExpressNo
            // 
            this.btnGetExpressNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGetExpressNo.Location = new System.Drawing.Point(375, 2);
            this.btnGetExpressNo.Name = "btnGetExpressNo";
            this.btnGetExpressNo.Size = new System.Drawing.Size(90, 26);
            this.btnGetExpressNo.TabIndex = 36;
            this.btnGetExpressNo.Text = "获取快递单号";
            this.btnGetExpressNo.Click += new System.EventHandler(this.BtnGetExpressNo_Click);
            // 
            // btnAgainPrint
            // 
            this.btnAgainPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgainPrint.Location = new System.Drawing.Point(476, 2);
            this.btnAgainPrint.Name = "btnAgainPrint";
            this.btnAgainPrint.Size = new System.Drawing.Size(75, 26);
            this.btnAgainPrint.TabIndex = 35;
            this.btnAgainPrint.Text = "重打印";
            this.btnAgainPrint.Click += new System.EventHandler(this.BtnAgainPrint_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.tableLayoutPanel1);
            this.panelControl3.Location = new System.Drawing.Point(9, 12);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(800, 91);
            this.panelControl3.TabIndex = 55;
            // 
            // frmBillEPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 153);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmBillEPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "呼叫物流";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBillEPrint_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.LupLogistics.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LueEExpressType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RdgJDWJIsSF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SltProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPostFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHeavy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtExpressNo.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPayMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAppointmentTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAppointmentTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAppointmentTime.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
