/*
 * Sets up promotion type 14, which issues tokens (代用券) to a chosen set of VIP cards. On Load the
 * form wires up its grid events. On Shown it fills the token-type combo from a dictionary and
 * builds dtRetailPayment from the retail payment list. The IPromoImplementor members move data
 * between the form and a bill DataSet. ShowDetailData binds the tokencoilList grid and the
 * LoopCalculate flag. CheckBeforeSave validates the editors and VIP integral. SetBillData writes
 * one TokenCoil row, one TokenCoilVip row per selected VIP, and the LoopCalculate option. The
 * payment picker and the Edit-mode payment default both read dtRetailPayment, so they depend on
 * Shown having run first.
 */
using static Torvoza.Controls.FormBill;
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Common;

using Regent.Generic;
using Torvoza.Report.Core;
using Torvoza.Fgs.Agent;
using Torvoza.Vip.Agent;
using Regent.Common;
using Regent.Windows;
using Regent.Generic.WsRegentGeneric;

namespace Torvoza.Eip
{
    /// <summary>
    /// 设置促销单代用券窗体
    /// </summary>
    public class PromoType14Form : PromoMainForm, IPromoImplementor
    {
        /// <summary>
        /// Web service client that serves both the token-type dictionary lookup and the retail
        /// payment list; it is created together with the form.
        /// </summary>
        WebServiceRegentGeneric wsRegentGeneric = new WebServiceRegentGeneric();

        /// <summary>
        /// Promotion type number exposed through SPromoTypeID; LoadForm passes it as text to
        /// GetSPromoExTypeByID to resolve SpromoType.
        /// </summary>
        private int _SPromoTypeID = 14;
        private string _ModuleID = "SpromoTokencoilChangeGoods";

        private CheckBoxRegent chkLoopCalculate;
        private DevGridControl dgPromo;
        private DevGridView gvPromo;
        private ButtonEditMultiSelect bmsVip;
        private LabelRegent labelRegent1;
        private ButtonEditRegent btePaymentID;
        private TextBoxRegent txtCount;
        private LabelRegent labelRegent5;
        private ComboBoxEditRegent cbmTokenCoilType;
        private LabelRegent lblWarehouse;
        private TextBoxRegent txtDiscount;
        private LabelRegent labelRegent4;
        private TextBoxRegent txtAmount;
        private LabelRegent labelRegent3;
        private TextBoxRegent txtIntegralAmount;
        private LabelRegent labelRegent2;
        /// <summary>
        /// PaymentId/PaymentName table built by SetShopData during Shown. It stays null until then,
        /// and both btePaymentID_ButtonClick and the Edit branch of SetControlStatus read it.
        /// </summary>
        private DataTable dtRetailPayment = null;
        private LabelRegent lblShop;

        private System.ComponentModel.IContainer components = null;

        public PromoType14Form()
        {
            InitializeComponent();
            // InitializeComponent runs first, so the abstraction receives a form whose controls
            // already exist.
            _PromoAbstraction = new PromoRefinedAbstraction(this);
        }

        private void PromoType14Form_Load(object sender, EventArgs e)
        {
            // Shown is attached here, so the web-service lookups in PromoType14Form_Shown happen
            // after the form is displayed rather than during Load.
            this.Shown += new EventHandler(PromoType14Form_Shown);
            // Column captions can only be set once bound columns exist, so they are applied again
            // on every data source change.
            dgPromo.DataSourceChanged += new EventHandler(dgPromo_DataSourceChanged);

            gvPromo.InitNewRow += new InitNewRowEventHandler(gvPromo_InitNewRow);
            gvPromo.ValidatingEditor += new BaseContainerValidateEditorEventHandler(gvPromo_ValidatingEditor);

            // Sizes the grid to the detail tab with 40 pixels less height; the designer anchors it
            // on all four sides, so it keeps tracking resizes afterwards.
            this.dgPromo.Height = this.tpDetail.Height - 40;
            this.dgPromo.Width = this.tpDetail.Width;
        }

        private void PromoType14Form_Shown(object sender, EventArgs e)
        {
            Torvoza.Eip.BusinessControlComm.InitVipMultiSelectControl(this.bmsVip, null, true, true);

            // The Import and Info toolbar items are hidden for this promotion type.
            _BarManager.GetBarItem(ToolbarItems.Import).Visibility = BarItemVisibility.Never;
            _BarManager.GetBarItem(ToolbarItems.Info).Visibility = BarItemVisibility.Never;


            // A null DataSet or an empty first table leaves the combo without items. Otherwise
            // each row's trimmed BusinessType is appended, so running this again would add
            // duplicates.
            DataSet dsType = wsRegentGeneric.GetDictList(DictType.TokenCoilType);
            if (dsType != null && dsType.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in dsType.Tables[0].Rows)
                {
                    this.cbmTokenCoilType.Properties.Items.Add(dr["BusinessType"].ToString().Trim());
                }
            }
            // Builds dtRetailPayment, which the payment picker and the Edit-mode default depend
            // on.
            SetShopData();
        }

        private void dgPromo_DataSourceChanged(object sender, EventArgs e)
        {
            // The bound table is expected to carry every column named below; SPromoID stays in the
            // data but is hidden from view.
            if (dgPromo.DataSource != null)
            {
                gvPromo.Columns["SPromoID"].Visible = false;
                gvPromo.Columns["Vip"].Caption = "VIP卡";
                gvPromo.Columns["Name"].Caption = "姓名";
                gvPromo.Columns["TokenCoilID"].Caption = "代用券";
                gvPromo.Columns["TakeEffectDt"].Caption = "生效日期";
                gvPromo.Columns["LapseDate"].Caption = "失效日期";
                gvPromo.Columns["Integral"].Caption = "减少积分";
                gvPromo.Columns["Amount"].Caption = "金额";
                gvPromo.Columns["Operator"].Caption = "操作员";
                gvPromo.Columns["Input_Date"].Caption = "录入日期";

                GenericCommon.GridViewBestFitColumns(gvPromo);
            }
            // Sorting is switched off whether or not a data source is bound.
            gvPromo.OptionsCustomization.AllowSort = false;

        }

        private bool CheckPromoMathod()
        {
            // The as cast turns any non-DataTable source into null, so the result is true only
            // when GenericCommon.IsHasRow accepts the grid's table.
            DataTable dt = this.dgPromo.DataSource as DataTable;
            if (!GenericCommon.IsHasRow(dt))
            {
                return false;
            }

            return true;
        }

        private void SetControlStatus(bool edit)
        {
            //禁用初始化控件
            Control[] specialFields = new Control[] { dgPromo };
            // dgPromo is passed as a special field to the bulk status change; grid editing is
            // governed separately by the view's Editable flag on the next line.
            GenericCommon.SetControlStatus(tpDetail.Controls, edit, specialFields);
            gvPromo.OptionsBehavior.Editable = edit;

            // The customer and goods condition pages loaded in LoadForm follow the same edit
            // state.
            _PromoCustomerCondition.SetControlStatus(edit);
            _PromoGoodsCondition.SetControlStatus(edit);
        }

        void gvPromo_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // Each new grid row starts with zero ConditionQuantity, Surcharge and Price.
            gvPromo.SetRowCellValue(e.RowHandle, "ConditionQuantity", 0);
            gvPromo.SetRowCellValue(e.RowHandle, "Surcharge", 0);
            gvPromo.SetRowCellValue(e.RowHandle, "Price", 0);
        }

        void gvPromo_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // A value already rejected by earlier validation is left with its existing error.
            if (!e.Valid)
            {
                return;
            }
            string strCurrentValue = Convert.ToString(e.Value);
            // The edited value is compared as text against the ConditionQuantity column; a match
            // marks the editor invalid and shows a duplicate-quantity message.
            bool exists = GenericCommon.GridViewIsExistsSameRecord(this.gvPromo, new string[] { "ConditionQuantity" }, strCurrentValue);
            if (exists)
            {
                e.Valid = false;
                e.ErrorText = "数量(条件)不能重复,请检查！";
            }
        }

        private void btePaymentID_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FormFilterTable ffrDepot = new FormFilterTable();
            ffrDepot.FormID = "AcceptGoods";
            ffrDepot.Text = "请选择一行数据";
            ffrDepot.FilterFieldID = "PaymentId";
            ffrDepot.FilterTagID = "付款方式";
            // The editor text has the form "id/name", and the part before the first '/' becomes
            // the initial filter. For example "03/代用券" filters on "03"; empty text gives "",
            // because Split returns a single empty element.
            ffrDepot.FilterValueID = this.btePaymentID.Text.Split('/')[0];
            ffrDepot.FilterTable = dtRetailPayment;

            if (ffrDepot.ShowDialog() == DialogResult.OK)
            {
                DataRow dr = ffrDepot.DataRowReturn;
                // Writes back in the same "id/name" form that the filter line above and
                // SetBillData split on.
                this.btePaymentID.Text = dr["PaymentId"].ToString().Trim() + "/" + dr["PaymentName"].ToString().Trim();
            }
            // The dialog is closed and disposed whatever the dialog result.
            ffrDepot.Close();
            ffrDepot.Dispose();
        }

        private void SetShopData()
        {
            // Every call replaces dtRetailPayment with a new two-column string table holding one
            // row per returned payment.
            RetailPayment[] SC = wsRegentGeneric.GetRetailPaymentList();
            dtRetailPayment = new System.Data.DataTable();

            System.Data.DataColumn dc = new System.Data.DataColumn("PaymentId");
            dtRetailPayment.Columns.Add(dc);
            dc = new System.Data.DataColumn("PaymentName");
            dtRetailPayment.Columns.Add(dc);

            DataRow dr;
            foreach (RetailPayment rg in SC)
            {
                dr = dtRetailPayment.NewRow();
                dtRetailPayment.Rows.Add(dr);
                dr["PaymentId"] = rg.PaymentId;
                dr["PaymentName"] = rg.PaymentName;

            }
        }

        #region IPromoImplementor 成员

        public int SPromoTypeID
        {
            get
            {
                return this._SPromoTypeID;
            }
            set
            {
                _SPromoTypeID = value;
            }
        }

        public string ModuleID
        {
            get
            {
                return this._ModuleID;
            }
            set
            {
                this._ModuleID = value;
            }
        }

        /// <summary>
        /// 设置单据数据集
        /// </summary>
        public void SetBillData(DataSet ds)
        {
            #region SPromoExProp

            // The checkbox is stored as the option text "1" or "0" in SPromoExProp; ShowDetailData
            // reads it back through ConvertToBool.
            Utility.SetPromoOption(ds.Tables["SPromoExProp"], "LoopCalculate", this.chkLoopCalculate.Checked ? "1" : "0");
            #endregion

            #region TokenCoil

            DataRow drCoil, drVip;
            // The first save creates TokenCoil with six untyped columns; later saves clear it.
            // Either way, the table holds exactly one row when this region ends.
            if (!ds.Tables.Contains("TokenCoil"))
            {
                DataTable dtDec = new DataTable("TokenCoil");
                DataColumn dcn = new DataColumn("Amount");
                dtDec.Columns.Add(dcn);
                dcn = new DataColumn("TokenCoilType");
                dtDec.Columns.Add(dcn);
                dcn = new DataColumn("PaymentID");
                dtDec.Columns.Add(dcn);
                dcn = new DataColumn("Discount");
                dtDec.Columns.Add(dcn);
                dcn = new DataColumn("IntegralAmount");
                dtDec.Columns.Add(dcn);
                dcn = new DataColumn("Count");
                dtDec.Columns.Add(dcn);


                ds.Tables.Add(dtDec);
            }
            else
            {
                ds.Tables["TokenCoil"].Rows.Clear();
            }
            drCoil = ds.Tables["TokenCoil"].NewRow();
            ds.Tables["TokenCoil"].Rows.Add(drCoil);
            drCoil["Amount"] = this.txtAmount.Text.Trim();
            drCoil["TokenCoilType"] = this.cbmTokenCoilType.Text.Trim();
            // Only the id before '/' is saved, e.g. "03/代用券" stores "03"; all other fields are
            // stored as trimmed text without conversion.
            drCoil["PaymentID"] = this.btePaymentID.Text.Trim().Split('/')[0];
            drCoil["Discount"] = this.txtDiscount.Text.Trim();
            drCoil["IntegralAmount"] = this.txtIntegralAmount.Text.Trim();
            drCoil["Count"] = this.txtCount.Text.Trim();
            #endregion

            #region TokenCoilVip

            // TokenCoilVip is created with a single vip column or cleared, then receives one row
            // per currently selected VIP, so it mirrors the present selection only.
            if (!ds.Tables.Contains("TokenCoilVip"))
            {
                DataTable dtDec = new DataTable("TokenCoilVip");
                DataColumn dcn = new DataColumn("vip");
                dtDec.Columns.Add(dcn);

                ds.Tables.Add(dtDec);
            }
            else
            {
                ds.Tables["TokenCoilVip"].Rows.Clear();
            }
            DataTable dtVip = this.bmsVip.SelectProperties.GetSelectedDataTable(false);
            foreach (DataRow selectRow in dtVip.Rows)
            {
                drVip = ds.Tables["TokenCoilVip"].NewRow();
                ds.Tables["TokenCoilVip"].Rows.Add(drVip);
                drVip["vip"] = ConvertService.ConvertToString(selectRow["Vip"]);
            }
            #endregion
        }

        /// <summary>
        /// 根据当前的编辑状态设置控件状态
        /// </summary>
        /// <param name="currentEditStatus">编辑状态</param>
        public void SetControlStatus(FormBill.EditStatus currentEditStatus)
        {
            // Default makes the form read-only, while Append and Edit make it editable. Any other
            // status leaves the controls unchanged.
            switch (currentEditStatus)
            {
                case FormBill.EditStatus.Default:
                    SetControlStatus(false);
                    break;
                case FormBill.EditStatus.Append:
                    SetControlStatus(true);
                    break;
                case FormBill.EditStatus.Edit:
                    SetControlStatus(true);

                    // In Edit mode the payment editor is preset to the first payment named 代用券 or
                    // 代用卷. If neither exists, the current text is kept.
                    DataRow drPayment = GenericObject.GetDataRowByDataTableSelect(dtRetailPayment, "PaymentName='代用券' OR PaymentName='代用卷'");
                    if (drPayment != null)
                        this.btePaymentID.Text = drPayment["PaymentId"].ToString().Trim() + "/" + drPayment["PaymentName"].ToString().Trim();
                    break;
            }
        }

        /// <summary>
        /// 载入Form容器
        /// </summary>
        public void LoadForm()
        {
            // The customer and goods condition pages are loaded first; then SpromoType is resolved
            // from the type number, which is 14 unless SPromoTypeID was set.
            _PromoCustomerCondition = Utility.LoadCustomerPage(this, 0);
            _PromoGoodsCondition = Utility.LoadGoodsConditionPage(this, 1);

            SpromoType = Regent.Common.Utility.GetSPromoExTypeByID(this.SPromoTypeID.ToString());
        }

        /// <summary>
        /// 还原回初始状态。在新建单据状态下，用于单据的状态还原
        /// </summary>
        public void Reset()
        {
            // tokencoilList rows are cleared only when _DsMain exists. The editor defaults below
            // (amount and type empty, discount 1, integral 0, count 1) match those in
            // ShowDetailData and the designer.
            if (_DsMain != null)
                this._DsMain.Tables["tokencoilList"].Rows.Clear();
            this.chkLoopCalculate.Checked = false;

            #region 代用券

            this.txtAmount.Text = "";
            this.cbmTokenCoilType.Text = "";
            this.txtDiscount.Text = "1";
            this.txtIntegralAmount.Text = "0";
            this.txtCount.Text = "1";
            this.bmsVip.SelectProperties.UnSelectAll();
            this.bmsVip.ResetDisplayText();
            #endregion

        }

        /// <summary>
        /// 结束控件编辑状态
        /// </summary>
        public void PostEditor()
        {
            // Commits any value still open in a grid cell editor, so it reaches the bound table.
            gvPromo.PostEditor();
        }


        /// <summary>
        /// 保存前的条件判断。返回值为true,允许保存；false,取消保存。
        /// </summary>
        public bool CheckBeforeSave()
        {
            #region 代用券

            // Checks run in order, and the first failure shows its message and blocks saving.
            // Amount and discount must be non-negative, and a count of 0 passes.
            if (this.bmsVip.Text.Trim().Length == 0)
            {
                Regent.Common.Utility.ShowMessage("请选择VIP卡!", "");
                return false;
            }
            if (this.cbmTokenCoilType.Text.Trim().Length == 0)
            {
                Regent.Common.Utility.ShowMessage("请选择类别!", "");
                return false;
            }
            if (this.btePaymentID.Text.Trim().Length == 0)
            {
                Regent.Common.Utility.ShowMessage("请输入付款方式!", "");
                return false;
            }
            if (this.txtAmount.Text.Trim().Length == 0)
            {
                Regent.Common.Utility.ShowMessage("请输入金额!", "");
                return false;
            }
            if (ConvertService.ConvertToDecimal(this.txtAmount.Text.Trim()) < 0)
            {
                Regent.Common.Utility.ShowMessage("金额不能为负数!", "");
                return false;
            }
            if (this.txtDiscount.Text.Trim().Length == 0)
            {
                Regent.Common.Utility.ShowMessage("请输入折扣!", "");
                return false;
            }
            if (ConvertService.ConvertToDecimal(this.txtDiscount.Text.Trim()) < 0)
            {
                Regent.Common.Utility.ShowMessage("折扣不能为负数!", "");
                return false;
            }
            if (this.txtCount.Text.Trim().Length == 0)
            {
                Regent.Common.Utility.ShowMessage("请输入生成的代用券张数!", "");
                return false;
            }
            if (ConvertService.ConvertToInt(this.txtCount.Text.Trim()) < 0)
            {
                Regent.Common.Utility.ShowMessage("代用券张数不能小于0!", "");
                return false;
            }

            // A blank integral field skips the balance check. The requirement per VIP is integral
            // × count; for example 50 × 3 = 150, so every VIP needs at least 150. With the default
            // 0 the requirement is 0, so only a negative balance fails.
            if (this.txtIntegralAmount.Text.Trim() != "")
            {
                //检查每张VIP积分是否足够
                decimal intAmount = ConvertService.ConvertToDecimal(this.txtIntegralAmount.Text.Trim()) * ConvertService.ConvertToDecimal(this.txtCount.Text);
                System.Data.DataTable dtVip = bmsVip.SelectProperties.GetSelectedDataTable(false);//取得选择的VIP
                // Integral is summed by CustomerVip.GetIntegral for the selected VIPs, from the
                // fixed early start date up to the server's current date.
                System.Data.DataTable dtIntegral = CustomerVip.GetIntegral(dtVip, new DateTime(1900, 01, 01), Torvoza.Fgs.Agent.Generic.GetServerDate().Date);

                // A row count that differs from the number of selected VIPs is reported as
                // insufficient integral, for example when a VIP has no integral row.
                if (dtIntegral.Rows.Count != dtVip.Rows.Count)
                {
                    Regent.Common.Utility.ShowMessage("VIP卡积分不足!", "");
                    return false;
                }

                foreach (System.Data.DataRow dr in dtIntegral.Rows)
                {
                    if (ConvertService.ConvertToDecimal(dr["Integral"]) < intAmount)
                    {
                        Regent.Common.Utility.ShowMessage("VIP卡积分不足!", "");
                        return false;
                    }
                }
            }
            #endregion
            return true;
        }

        /// <summary>
        /// 窗体调用Form容器时,载入单据详细数据集
        /// </summary>
        public void ShowDetailData(DataSet ds)
        {
            //代用券表
            this.dgPromo.DataSource = this._DsMain.Tables["tokencoilList"];

            // Both the grid source above and this flag are taken from _DsMain rather than from the
            // ds argument.
            this.chkLoopCalculate.Checked = ConvertService.ConvertToBool(Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "LoopCalculate"));

            #region 代用券

            // The token editors are reset to defaults instead of being loaded from data, so each
            // bill starts a fresh token issue.
            this.txtAmount.Text = "";
            this.cbmTokenCoilType.Text = "";
            this.txtDiscount.Text = "1";
            this.txtIntegralAmount.Text = "0";
            this.txtCount.Text = "1";
            this.bmsVip.SelectProperties.UnSelectAll();
            this.bmsVip.ResetDisplayText();
            #endregion
        }

        /// <summary>
        /// No per-cell editor customisation is needed for this promotion type.
        /// </summary>
        public void SetCustomRowCellEditType(CustomRowCellEditEventArgs e, GridView gvOptions)
        {
        }

        /// <summary>
        /// This type has no extra bill option data to set.
        /// </summary>
        public void SetBillOptionData()
        {
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, before the base form
            // disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Windows 窗体设计器支持所必需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PromoType14Form));
            this.chkLoopCalculate = new Regent.Windows.CheckBoxRegent();
            this.dgPromo = new Torvoza.Controls.DevGridControl();
            this.gvPromo = new Torvoza.Controls.DevGridView();
            this.bmsVip = new Torvoza.Controls.ButtonEditMultiSelect();
            this.labelRegent1 = new Regent.Windows.LabelRegent();
            this.btePaymentID = new Regent.Windows.ButtonEditRegent();
            this.txtCount = new Regent.Windows.TextBoxRegent();
            this.labelRegent5 = new Regent.Windows.LabelRegent();
            this.cbmTokenCoilType = new Regent.Windows.ComboBoxEditRegent();
            this.lblWarehouse = new Regent.Windows.LabelRegent();
            this.txtDiscount = new Regent.Windows.TextBoxRegent();
            this.labelRegent4 = new Regent.Windows.LabelRegent();
            this.txtAmount = new Regent.Windows.TextBoxRegent();
            this.labelRegent3 = new Regent.Windows.LabelRegent();
            this.txtIntegralAmount = new Regent.Windows.TextBoxRegent();
            this.labelRegent2 = new Regent.Windows.LabelRegent();
            this.lblShop = new Regent.Windows.LabelRegent();
            ((System.ComponentModel.ISupportInitialize)(this.tcDetail)).BeginInit();
            this.tcDetail.SuspendLayout();
            this.tpDetail.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoopCalculate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsVip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btePaymentID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbmTokenCoilType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntegralAmount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tcDetail
            // 
            this.tcDetail.SelectedTabPage = this.tpDetail;
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.bmsVip);
            this.tpDetail.Controls.Add(this.labelRegent1);
            this.tpDetail.Controls.Add(this.btePaymentID);
            this.tpDetail.Controls.Add(this.txtCount);
            this.tpDetail.Controls.Add(this.labelRegent5);
            this.tpDetail.Controls.Add(this.cbmTokenCoilType);
            this.tpDetail.Controls.Add(this.lblWarehouse);
            this.tpDetail.Controls.Add(this.txtDiscount);
            this.tpDetail.Controls.Add(this.labelRegent4);
            this.tpDetail.Controls.Add(this.txtAmount);
            this.tpDetail.Controls.Add(this.labelRegent3);
            this.tpDetail.Controls.Add(this.txtIntegralAmount);
            this.tpDetail.Controls.Add(this.labelRegent2);
            this.tpDetail.Controls.Add(this.lblShop);
            this.tpDetail.Controls.Add(this.chkLoopCalculate);
            this.tpDetail.Controls.Add(this.dgPromo);
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "First");
            this.imageList1.Images.SetKeyName(1, "Previous");
            this.imageList1.Images.SetKeyName(2, "Next");
            this.imageList1.Images.SetKeyName(3, "Last");
            this.imageList1.Images.SetKeyName(4, "New");
            this.imageList1.Images.SetKeyName(5, "Modify");
            this.imageList1.Images.SetKeyName(6, "Delete");
            this.imageList1.Images.SetKeyName(7, "Save");
            this.imageList1.Images.SetKeyName(8, "Cancel");
            this.imageList1.Images.SetKeyName(9, "Find");
            this.imageList1.Images.SetKeyName(10, "Print");
            this.imageList1.Images.SetKeyName(11, "Post");
            this.imageList1.Images.SetKeyName(12, "Exit");
            this.imageList1.Images.SetKeyName(13, "GoodsSize");
            this.imageList1.Images.SetKeyName(14, "Info");
            this.imageList1.Images.SetKeyName(15, "Barcode");
            this.imageList1.Images.SetKeyName(16, "Copy");
            this.imageList1.Images.SetKeyName(17, "Export");
            this.imageList1.Images.SetKeyName(18, "Import");
            this.imageList1.Images.SetKeyName(19, "AssignSize");
            this.imageList1.Images.SetKeyName(20, "Disabled");
            this.imageList1.Images.SetKeyName(21, "Charge");
            // 
            // chkLoopCalculate
            // 
            this.chkLoopCalculate.Location = new System.Drawing.Point(554, 40);
            this.chkLoopCalculate.Name = "chkLoopCalculate";
            this.chkLoopCalculate.Properties.Caption = "循环计算";
            this.chkLoopCalculate.Size = new System.Drawing.Size(75, 19);
            this.chkLoopCalculate.TabIndex = 33;
            // 
            // dgPromo
            // 
            this.dgPromo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgPromo.Location = new System.Drawing.Point(0, 66);
            this.dgPromo.MainView = this.gvPromo;
            this.dgPromo.Name = "dgPromo";
            this.dgPromo.Size = new System.Drawing.Size(977, 257);
            this.dgPromo.TabIndex = 32;
            this.dgPromo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPromo});
            // 
            // gvPromo
            // 
            this.gvPromo.AllowAddRow = true;
            this.gvPromo.AllowDeleteRow = true;
            this.gvPromo.AllowSetEditColumnColor = true;
            this.gvPromo.DisplayZeros = false;
            this.gvPromo.GridControl = this.dgPromo;
            this.gvPromo.IndicatorWidth = 40;
            this.gvPromo.Name = "gvPromo";
            this.gvPromo.OptionsBehavior.Editable = false;
            this.gvPromo.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvPromo.OptionsCustomization.AllowSort = false;
            this.gvPromo.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvPromo.OptionsView.ColumnAutoWidth = false;
            this.gvPromo.OptionsView.ShowGroupPanel = false;
            this.gvPromo.ShowDeleteMessage = true;
            // 
            // bmsVip
            // 
            this.bmsVip.Caption = "多选控件";
            this.bmsVip.EnterMoveNextControl = true;
            this.bmsVip.Location = new System.Drawing.Point(71, 12);
            this.bmsVip.Name = "bmsVip";
            this.bmsVip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsVip.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsVip.Size = new System.Drawing.Size(106, 20);
            this.bmsVip.TabIndex = 107;
            // 
            // labelRegent1
            // 
            this.labelRegent1.AutoSize = true;
            this.labelRegent1.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent1.Location = new System.Drawing.Point(10, 42);
            this.labelRegent1.Name = "labelRegent1";
            this.labelRegent1.Size = new System.Drawing.Size(55, 14);
            this.labelRegent1.TabIndex = 95;
            this.labelRegent1.Text = "付款方式";
            // 
            // btePaymentID
            // 
            this.btePaymentID.EnterMoveNextControl = true;
            this.btePaymentID.Location = new System.Drawing.Point(71, 40);
            this.btePaymentID.Name = "btePaymentID";
            this.btePaymentID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btePaymentID.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.btePaymentID.Size = new System.Drawing.Size(106, 20);
            this.btePaymentID.TabIndex = 106;
            this.btePaymentID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btePaymentID_ButtonClick);
            // 
            // txtCount
            // 
            this.txtCount.EditValue = "1";
            this.txtCount.EnterMoveNextControl = true;
            this.txtCount.Location = new System.Drawing.Point(653, 12);
            this.txtCount.Name = "txtCount";
            this.txtCount.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtCount.Size = new System.Drawing.Size(106, 20);
            this.txtCount.TabIndex = 104;
            // 
            // labelRegent5
            // 
            this.labelRegent5.AutoSize = true;
            this.labelRegent5.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRegent5.ForeColor = System.Drawing.Color.Black;
            this.labelRegent5.Location = new System.Drawing.Point(552, 15);
            this.labelRegent5.Name = "labelRegent5";
            this.labelRegent5.Size = new System.Drawing.Size(95, 12);
            this.labelRegent5.TabIndex = 105;
            this.labelRegent5.Text = "每张VIP生成张数";
            // 
            // cbmTokenCoilType
            // 
            this.cbmTokenCoilType.dictExists = false;
            this.cbmTokenCoilType.dictSel = true;
            this.cbmTokenCoilType.dictType = Regent.Generic.WsRegentGeneric.DictType.TokenCoilType;
            this.cbmTokenCoilType.EnterMoveNextControl = true;
            this.cbmTokenCoilType.IsInited = false;
            this.cbmTokenCoilType.Location = new System.Drawing.Point(426, 12);
            this.cbmTokenCoilType.Name = "cbmTokenCoilType";
            this.cbmTokenCoilType.OnlyInitOneTime = true;
            this.cbmTokenCoilType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.cbmTokenCoilType.Size = new System.Drawing.Size(106, 20);
            this.cbmTokenCoilType.TabIndex = 102;
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.BackColor = System.Drawing.Color.Transparent;
            this.lblWarehouse.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWarehouse.ForeColor = System.Drawing.Color.Black;
            this.lblWarehouse.Location = new System.Drawing.Point(391, 15);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(29, 12);
            this.lblWarehouse.TabIndex = 103;
            this.lblWarehouse.Text = "类别";
            // 
            // txtDiscount
            // 
            this.txtDiscount.EditValue = "1";
            this.txtDiscount.EnterMoveNextControl = true;
            this.txtDiscount.Location = new System.Drawing.Point(426, 40);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtDiscount.Size = new System.Drawing.Size(106, 20);
            this.txtDiscount.TabIndex = 100;
            // 
            // labelRegent4
            // 
            this.labelRegent4.AutoSize = true;
            this.labelRegent4.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRegent4.ForeColor = System.Drawing.Color.Black;
            this.labelRegent4.Location = new System.Drawing.Point(391, 42);
            this.labelRegent4.Name = "labelRegent4";
            this.labelRegent4.Size = new System.Drawing.Size(29, 12);
            this.labelRegent4.TabIndex = 101;
            this.labelRegent4.Text = "折扣";
            // 
            // txtAmount
            // 
            this.txtAmount.EditValue = "";
            this.txtAmount.EnterMoveNextControl = true;
            this.txtAmount.Location = new System.Drawing.Point(265, 40);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtAmount.Size = new System.Drawing.Size(106, 20);
            this.txtAmount.TabIndex = 98;
            // 
            // labelRegent3
            // 
            this.labelRegent3.AutoSize = true;
            this.labelRegent3.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRegent3.ForeColor = System.Drawing.Color.Black;
            this.labelRegent3.Location = new System.Drawing.Point(230, 42);
            this.labelRegent3.Name = "labelRegent3";
            this.labelRegent3.Size = new System.Drawing.Size(29, 12);
            this.labelRegent3.TabIndex = 99;
            this.labelRegent3.Text = "金额";
            // 
            // txtIntegralAmount
            // 
            this.txtIntegralAmount.EditValue = "0";
            this.txtIntegralAmount.EnterMoveNextControl = true;
            this.txtIntegralAmount.Location = new System.Drawing.Point(265, 12);
            this.txtIntegralAmount.Name = "txtIntegralAmount";
            this.txtIntegralAmount.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtIntegralAmount.Size = new System.Drawing.Size(106, 20);
            this.txtIntegralAmount.TabIndex = 96;
            // 
            // labelRegent2
            // 
            this.labelRegent2.AutoSize = true;
            this.labelRegent2.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRegent2.ForeColor = System.Drawing.Color.Black;
            this.labelRegent2.Location = new System.Drawing.Point(206, 15);
            this.labelRegent2.Name = "labelRegent2";
            this.labelRegent2.Size = new System.Drawing.Size(53, 12);
            this.labelRegent2.TabIndex = 97;
            this.labelRegent2.Text = "减少积分";
            // 
            // lblShop
            // 
            this.lblShop.AutoSize = true;
            this.lblShop.BackColor = System.Drawing.Color.Transparent;
            this.lblShop.Location = new System.Drawing.Point(27, 15);
            this.lblShop.Name = "lblShop";
            this.lblShop.Size = new System.Drawing.Size(38, 14);
            this.lblShop.TabIndex = 94;
            this.lblShop.Text = "VIP卡";
            // 
            // PromoType14Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(991, 623);
            this.Name = "PromoType14Form";
            this.Text = "PromoType14Form";
            this.Load += new System.EventHandler(this.PromoType14Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tcDetail)).EndInit();
            this.tcDetail.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            this.tpDetail.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoopCalculate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsVip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btePaymentID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbmTokenCoilType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntegralAmount.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
