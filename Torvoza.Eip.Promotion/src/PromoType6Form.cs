/*
 * Edits one promotion type as a grid of threshold rows: each row pairs a ConditionAmount with an
 * SPromoAmount to deduct, and a loop-calculation flag and price-type choice sit above the grid.
 * ShowDetailData binds the grid to the SPromoExSpType6 table of _DsMain and reads the two options
 * from its SPromoExProp table. SetBillData writes the options back to that table, and Reset
 * restores their defaults. LoadForm creates the customer, VIP and ticket-setting pages, and both
 * SetControlStatus and CheckBeforeSave call into them, so LoadForm must run before either.
 * CheckBeforeSave validates the rows against the ticket settings before a save.
 */
using static Torvoza.Controls.FormBill;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Controls;
using Torvoza.Core;
using Regent.Common;
using Torvoza.Common;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace Torvoza.Eip
{
    public partial class PromoType6Form : PromoMainForm, IPromoImplementor
    {
        /// <summary>
        /// The type id is passed as a string to GetSPromoExTypeByID in LoadForm and can be changed
        /// through the SPromoTypeID property.
        /// </summary>
        private int _SPromoTypeID = 6;
        private string _ModuleID = "SpromoReduceAfterBuyForBill";

        public PromoType6Form()
        {
            InitializeComponent();
            _PromoAbstraction = new PromoRefinedAbstraction(this);
        }

        private void PromoType6Form_Load(object sender, EventArgs e)
        {
            this.Shown += new EventHandler(PromoType6Form_Shown);

            // DataSourceChanged fires when ShowDetailData assigns the table, and its handler then
            // sets up the columns.
            this.dgPromo.DataSourceChanged += new EventHandler(dgPromo_DataSourceChanged);
            this.gvPromo.InitNewRow += new InitNewRowEventHandler(gvPromo_InitNewRow);
            this.gvPromo.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(gvPromo_ValidatingEditor);

            // The grid sits at y 27, below the row of option controls at the top of the page, so
            // it is made 40 pixels shorter than the page.
            this.dgPromo.Height = tpDetail.Height - 40;
            this.dgPromo.Width = tpDetail.Width;
        }

        private void PromoType6Form_Shown(object sender, EventArgs e)
        {
        }

        private void dgPromo_DataSourceChanged(object sender, EventArgs e)
        {
            // The handler only runs with a bound table, and that table must supply all four named
            // columns.
            if (dgPromo.DataSource != null)
            {
                gvPromo.Columns["SPromoID"].Visible = false;
                gvPromo.Columns["Surcharge"].Visible = false;
                gvPromo.Columns["ConditionAmount"].Caption = "促销金额";
                gvPromo.Columns["SPromoAmount"].Caption = "减扣金额";
                GenericCommon.GridViewBestFitColumns(gvPromo);
            }

            // Sorting is switched off again after every rebind, whether or not a table is bound.
            gvPromo.OptionsCustomization.AllowSort = false;
        }

        private bool CheckPromoMathod()
        {
            DataTable dt = dgPromo.DataSource as DataTable;
            // A DataTable.Select() call with no filter skips deleted rows, so a table whose rows
            // are all deleted also fails.
            if (!GenericCommon.IsHasRow(dt) || dt.Select().Length == 0)
            {
                return false;
            }

            decimal conAmount = 0;
            decimal preAmount = 0;
            foreach (DataRow dr in dt.Rows)
            {
                // Deleted rows are skipped because reading their current field values throws.
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }

                conAmount = ConvertService.ConvertToDecimal(dr["ConditionAmount"]);
                preAmount = ConvertService.ConvertToDecimal(dr["SPromoAmount"]);

                // New rows start at zero, so they fail until both amounts are filled in. For
                // example, rows (100, 10) and (200, 0) return false at the second row.
                if (conAmount == 0 || preAmount == 0)
                {
                    return false;
                }
            }

            return true;
        }

        private void SetControlStatus(bool edit)
        {
            Control[] exceptionControl = new Control[]
            {
                dgPromo,
            };

            // Every control on the detail page follows the edit flag except the grid. The grid
            // stays enabled so it can still scroll in view mode and is locked through Editable
            // below.
            GenericCommon.SetControlStatus(tpDetail.Controls, edit, exceptionControl);

            this.gvPromo.OptionsBehavior.Editable = edit;

            // These pages are assigned in LoadForm, so this call depends on LoadForm having run
            // first.
            _PromoCustomerCondition.SetControlStatus(edit);
            _PromoVIPCondition.SetControlStatus(edit);
            _PromoTicketSetting.SetControlStatus(edit);
        }

        private void gvPromo_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // 设置默认值
            gvPromo.SetRowCellValue(e.RowHandle, "ConditionAmount", 0);
            gvPromo.SetRowCellValue(e.RowHandle, "SPromoAmount", 0);
            gvPromo.SetRowCellValue(e.RowHandle, "Surcharge", 0);
        }

        private void gvPromo_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // An editor value that has already been marked invalid is left as it is.
            if (!e.Valid)
            {
                return;
            }

            string newValue = Convert.ToString(e.Value);
            // The edited value is compared as text against the ConditionAmount values already in
            // the grid. A match keeps the editor open with the error text, so two rows cannot
            // share a threshold.
            bool row = GenericCommon.GridViewIsExistsSameRecord(gvPromo, new string[] { "ConditionAmount" }, newValue);
            if (row)
            {
                e.Valid = false;
                e.ErrorText = "促销金额不能重复,请检查！";
            }
        }

        #region /// <implementor>
        public int SPromoTypeID
        {
            get { return _SPromoTypeID; }
            set { _SPromoTypeID = value; }
        }

        public string ModuleID
        {
            get { return _ModuleID; }
            set { _ModuleID = value; }
        }

        public void SetBillData(DataSet ds)
        {
            // The loop flag is stored as "1" or "0". The price type is stored as the combo index,
            // where 0 is the first item and 1 is the second, and ShowDetailData converts both
            // back.
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "LoopCalculate", chkLoopCalculate.Checked ? "1" : "0");
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceType", cboxPrictType.SelectedIndex);
        }

        public void SetControlStatus(FormBill.EditStatus currentEditStatus)
        {
            // View makes the form read-only, and Append and Edit make it editable. Any other
            // status leaves the controls as they are.
            switch (currentEditStatus)
            {
                case FormBill.EditStatus.View:
                    SetControlStatus(false);
                    break;
                case FormBill.EditStatus.Append:
                    SetControlStatus(true);
                    break;
                case FormBill.EditStatus.Edit:
                    SetControlStatus(true);
                    break;
            }
        }

        public void LoadForm()
        {
            chkReturnTicketType.Visible = false;
            chkInputTokenCoil.Visible = false;

            _PromoCustomerCondition = Utility.LoadCustomerPage(this, 0);
            _PromoVIPCondition = Utility.LoadVipPage(this, 2);
            _PromoTicketSetting = Utility.LoadTicketSettingPage(this, 3);

            // The promotion type record is looked up by the id as text, here "6".
            SpromoType = Regent.Common.Utility.GetSPromoExTypeByID(SPromoTypeID.ToString());
        }

        public void Reset()
        {
            cboxPrictType.SelectedIndex = 0;
            chkLoopCalculate.Checked = false;

            // Every option row whose ControlType is RadioGroup, compared without regard to case,
            // has its Value cleared. Other option rows keep their values.
            foreach (DataRow dr in _DsMain.Tables["SPromoExProp"].Rows)
            {
                string controlType = ConvertService.ConvertToString(dr["ControlType"]);
                if (controlType.Equals("RadioGroup", StringComparison.OrdinalIgnoreCase))
                {
                    dr["Value"] = "";
                }
            }
        }

        public void PostEditor()
        {
            this.gvPromo.PostEditor();
        }

        public bool CheckBeforeSave()
        {
            if (!CheckPromoMathod())
            {
                Regent.Common.Utility.ShowMessage("请设置促销方式的促销金额和减扣金额", "数据检查");
                tcDetail.SelectedTabPage = tpDetail;
                return false;
            }
            else if (!_PromoTicketSetting.CheckData())
            {
                return false;
            }

            // The grid's active editor is committed before the table is read below.
            PostEditor();

            DataTable dtTicketSetting = _PromoTicketSetting.DataSource;
            DataTable dtTypeData = dgPromo.DataSource as DataTable;

            int realDataCount = 0;
            decimal cutAmount = 0;

            // cutAmount keeps the deduction of the last non-deleted row, and realDataCount counts
            // the non-deleted rows. The column name differs from SPromoAmount only in case, which
            // DataRow lookup accepts.
            foreach (DataRow dr in dtTypeData.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }

                cutAmount = ConvertService.ConvertToDecimal(dr["SpromoAmount"]);
                ++realDataCount;
            }

            // A fixed coupon count is rejected whenever more than one promotion row exists.
            if (realDataCount > 1)
            {
                DataRow[] drFoundChecked = dtTicketSetting.Select("Name = 'IsTokenCoilCount' AND Value = '1' ");
                // 如果存在多种促销方式,将不允许设置固定返券张数
                if (drFoundChecked.Length > 0)
                {
                    Regent.Common.Utility.ShowMessage("存在多种促销方式，不允许设置【返券张数】.", "数据检查");
                    return false;
                }
            }

            // This point is only reached with at most one row when a fixed count is set, so
            // cutAmount is that row's deduction. A TokenCoilCount row must exist. A deduction of
            // 50 with 5 coupons passes, while 50 with 3 coupons leaves a remainder of 2 and fails.
            DataRow[] drFound = dtTicketSetting.Select("Name = 'IsTokenCoilCount' AND Value = '1' ");
            if (drFound.Length > 0)
            {
                DataRow[] drArray = dtTicketSetting.Select("Name = 'TokenCoilCount'");
                decimal iCouponCount = ConvertService.ConvertToDecimal(drArray[0]["Value"]);
                if (iCouponCount > 0)
                {
                    if (cutAmount % iCouponCount != 0)
                    {
                        Regent.Common.Utility.ShowMessage("【抵减金额 / 返券张数】必须为整数，请检查！", "数据检查");
                        return false;
                    }
                }
            }

            return true;
        }

        public void ShowDetailData(DataSet ds)
        {
            // Binding the table triggers dgPromo_DataSourceChanged, which hides the SPromoID and
            // Surcharge columns and sets the captions.
            this.dgPromo.DataSource = _DsMain.Tables["SPromoExSpType6"];
            this.chkLoopCalculate.Checked = ConvertService.ConvertToBool(Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "LoopCalculate"));
            this.cboxPrictType.SelectedIndex = ConvertService.ConvertToInt(Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceType"));
        }

        public void SetCustomRowCellEditType(CustomRowCellEditEventArgs e, GridView gvOptions)
        {
            string controlType = ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "ControlType"));
            string name = ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "Name"));

            // RadioGroup option rows get a radio editor. Only the row named birthdaytype, matched
            // in lower case, receives the two month/day items, and other RadioGroup rows get an
            // empty group.
            if (controlType.Equals("RadioGroup", StringComparison.OrdinalIgnoreCase))
            {
                e.RepositoryItem = new RepositoryItemRadioGroup();

                if (name.ToLower() == "birthdaytype")
                {
                    string[] values = new string[] { "month", "day" };
                    string[] descriptions = new string[] { "生日当月", "生日当日" };

                    RadioGroupItem[] radioItems = new RadioGroupItem[values.Length];
                    for (int i = 0; i < descriptions.Length; i++)
                    {
                        radioItems[i] = new RadioGroupItem(values[i], descriptions[i]);
                    }

                    (e.RepositoryItem as RepositoryItemRadioGroup).Items.AddRange(radioItems);
                }
            }
        }

        public void SetBillOptionData()
        {
        }
        #endregion /// </implementor>
    }
}
