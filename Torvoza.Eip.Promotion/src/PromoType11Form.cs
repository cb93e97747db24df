/*
 * Edits a promotion that gives a discount per retail payment method. A grid is bound to the detail
 * table "SPromoExSpType11", and two header options, loop calculate and decimal digits, are kept in
 * "SPromoExProp". Each time the grid is rebound, its PaymentID column gets a combo of "id：name"
 * entries fetched from the web service. Editing a cell runs a duplicate check, and a PaymentID
 * edit is also checked against a fresh service list and fills in PaymentName. CheckBeforeSave
 * returns false unless every live row has a payment and a non-zero discount.
 */
using static Torvoza.Controls.FormBill;
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Regent.Windows;
using DevExpress.XtraEditors;
using Torvoza.Eip.BusinessControl;
using DevExpress.XtraGrid.Views.Base;
using System.Data;
using Regent.Generic;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using Torvoza.Core;
using Torvoza.Controls;
using DevExpress.XtraEditors.Repository;
namespace Torvoza.Eip
{
    /// <summary>
    /// 付款方式折扣对照表
    /// </summary>
    public partial class PromoType11Form : PromoMainForm, IPromoImplementor
    {
        public PromoType11Form()
        {
            InitializeComponent();
            _PromoAbstraction = new PromoRefinedAbstraction(this);
        }

        private void PromoType11Form_Load(object sender, EventArgs e)
        {
            this.Shown += new EventHandler(PromoType11Form_Shown);
            dgPromo.DataSourceChanged += new EventHandler(dgPromo_DataSourceChanged);
            gvPromo.InitNewRow += new InitNewRowEventHandler(gvPromo_InitNewRow);
            gvPromo.ValidatingEditor += new BaseContainerValidateEditorEventHandler(gvPromo_ValidatingEditor);
            // Sizes the grid to the tab page minus 40 pixels in height. The designer places its
            // top at y=27, below the decimal-digits and loop-calculate row.
            dgPromo.Height = tpDetail.Height - 40;
            dgPromo.Width = tpDetail.Width;
        }

        private void PromoType11Form_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Expects the bound table to have SPromoID, PaymentID, PaymentName and Discount columns.
        /// The combo is built only when PaymentID lacks one, so later rebinds reuse its items
        /// without calling the service again.
        /// </summary>
        private void dgPromo_DataSourceChanged(object sender, EventArgs e)
        {
            if (dgPromo.DataSource != null)
            {
                if (!(gvPromo.Columns["PaymentID"].ColumnEdit is RepositoryItemComboBox))
                {
                    RepositoryItemComboBox cboPayment = new RepositoryItemComboBox();
                    gvPromo.Columns["PaymentID"].ColumnEdit = cboPayment;
                    Regent.Generic.WsRegentGeneric.RetailPayment[] payments = wsRegentGeneric.GetRetailPaymentList();
                    if (payments != null)
                    {
                        foreach (Regent.Generic.WsRegentGeneric.RetailPayment payment in payments)
                        {
                            // Entries use a full-width colon, for example "3：Cash". Validation
                            // splits on that same character to recover the id.
                            cboPayment.Items.Add(payment.PaymentId + "：" + payment.PaymentName);
                        }
                    }
                }
                gvPromo.Columns["SPromoID"].Visible = false;
                gvPromo.Columns["PaymentID"].Caption = "付款方式编号";
                gvPromo.Columns["PaymentName"].Caption = "付款方式说明";
                gvPromo.Columns["Discount"].Caption = "折扣";
                gvPromo.Columns["PaymentName"].VisibleIndex = gvPromo.Columns["PaymentID"].VisibleIndex + 1;
                Torvoza.Common.GenericCommon.GridViewBestFitColumns(gvPromo);
            }
            // Set even when DataSource is null, so sorting stays off after the grid is unbound.
            gvPromo.OptionsCustomization.AllowSort = false;
        }

        /// <summary>
        /// Fails on an empty table and on a table whose rows are all deleted, since Select() skips
        /// deleted rows. Any live row with an empty PaymentID or a zero discount also fails it.
        /// Rows (1, 0.9) and (2, 0) return false at the second row; a negative discount passes.
        /// </summary>
        private bool CheckPromoMathod()
        {
            DataTable dt = (DataTable)dgPromo.DataSource;
            if (!Torvoza.Common.GenericCommon.IsHasRow(dt) || dt.Select().Length == 0)
            {
                return false;
            }
            string paymentID = "";
            decimal discount = 0;
            foreach (DataRow dr in dt.Rows)
            {
                // Reading fields of a deleted DataRow throws, so these rows must be skipped.
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                paymentID = ConvertService.ConvertToString(dr["PaymentID"]);
                discount = ConvertService.ConvertToDecimal(dr["Discount"]);
                if (paymentID == "" || discount == 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The grid is left out of the bulk toggle and governed through Editable instead. The
        /// customer and VIP conditions are assigned in LoadForm, which must run first.
        /// </summary>
        private void SetControlStatus(bool edit)
        {
            Control[] exceptControls = new Control[] { dgPromo };
            Torvoza.Common.GenericCommon.SetControlStatus(tpDetail.Controls, edit, exceptControls);
            gvPromo.OptionsBehavior.Editable = edit;
            _PromoCustomerCondition.SetControlStatus(edit);
            _PromoVIPCondition.SetControlStatus(edit);
        }

        /// <summary>
        /// Zeroes fields that have no caption set in this form, so they start with a value instead
        /// of null.
        /// </summary>
        private void gvPromo_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            gvPromo.SetRowCellValue(e.RowHandle, "ConditionQuantity", 0);
            gvPromo.SetRowCellValue(e.RowHandle, "Surcharge", 0);
            gvPromo.SetRowCellValue(e.RowHandle, "Price", 0);
        }

        /// <summary>
        /// Does nothing if an earlier check already failed. The duplicate check runs whichever
        /// column is being edited: the edited value, passed through SplitID on the full-width
        /// colon, is compared with the grid's PaymentID values.
        /// </summary>
        private void gvPromo_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (!e.Valid)
            {
                return;
            }
            string value = ConvertService.ConvertToString(e.Value);
            bool isExists = Torvoza.Common.GenericCommon.GridViewIsExistsSameRecord(gvPromo, new string[] { "PaymentID" }, Torvoza.Common.GenericCommon.SplitID(value, "："));
            if (isExists)
            {
                e.Valid = false;
                e.ErrorText = "付款方式不能重复,请检查！";
            }
            else if (gvPromo.FocusedColumn.FieldName == "PaymentID")
            {
                if (ConvertService.ConvertToString(gvPromo.EditingValue).Trim() != "")
                {
                    bool found = false;
                    // Keeps the text before the first full-width colon, so "3：Cash" and "3" both
                    // give "3".
                    string inputID = gvPromo.EditingValue.ToString().Trim().Split(new char[] { '：' })[0].Trim();
                    string paymentID = "";
                    string paymentName = "";
                    // Fetched again on each edit, so the match uses the service's current list
                    // rather than the combo's cached items.
                    Regent.Generic.WsRegentGeneric.RetailPayment[] payments = wsRegentGeneric.GetRetailPaymentList();
                    if (payments != null)
                    {
                        foreach (Regent.Generic.WsRegentGeneric.RetailPayment payment in payments)
                        {
                            if (inputID == payment.PaymentId.ToString().Trim())
                            {
                                paymentID = payment.PaymentId.ToString();
                                paymentName = payment.PaymentName.ToString();
                                found = true;
                                break;
                            }
                        }
                    }
                    if (!found)
                    {
                        e.ErrorText = "没有此付款方式";
                        e.Valid = false;
                    }
                    else
                    {
                        gvPromo.SetRowCellValue(gvPromo.FocusedRowHandle, "PaymentID", paymentID);
                        gvPromo.SetRowCellValue(gvPromo.FocusedRowHandle, "PaymentName", paymentName);
                        // Replaces the combo text with the bare id, so the cell stores "3" rather
                        // than "3：Cash".
                        e.Value = inputID;
                    }
                }
            }
        }

        #region IPromoImplementor 成员

        /**添加促销类型后，必须定义促销类型*/
        private int _SPromoTypeID = 11;
        /// <summary>
        /// LoadForm passes this value to the lookup that fills SpromoType.
        /// </summary>
        public int SPromoTypeID
        {
            get { return _SPromoTypeID; }
            set { _SPromoTypeID = value; }
        }
        /**添加促销类型后，必须为该模块ID赋值*/
        private string _ModuleID = "SpromoRetailPayment";
        public string ModuleID
        {
            get { return _ModuleID; }
            set { _ModuleID = value; }
        }

        /// <summary>
        /// Writes to _DsMain rather than the ds argument. The checkbox is stored as "1" or "0" and
        /// the digits as raw text, which can be empty because the mask \d* allows no digits.
        /// </summary>
        public void SetBillData(DataSet ds)
        {
            //丰富表头的促销选项的数据。eg:
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "LoopCalculate", chkLoopCalculate.Checked ? "1" : "0");
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "DecimalDigits", txtDecimalDigits.Text);
        }

        /// <summary>
        /// Viewing locks the controls, and Modifing and Adding unlock them. Any other status leaves
        /// them as they are.
        /// </summary>
        public void SetControlStatus(FormBill.EditStatus currentEditStatus)
        {
            switch (currentEditStatus)
            {
                case Torvoza.Controls.FormBill.EditStatus.Viewing:
                    SetControlStatus(false);
                    break;
                case Torvoza.Controls.FormBill.EditStatus.Modifing:
                    SetControlStatus(true);
                    break;
                case Torvoza.Controls.FormBill.EditStatus.Adding:
                    SetControlStatus(true);
                    break;
            }
        }

        public void LoadForm()
        {
            // Both pages must exist before SetControlStatus(bool) calls into them.
            _PromoCustomerCondition = Utility.LoadCustomerPage(this, 0);
            _PromoVIPCondition = Utility.LoadVipPage(this, 2);

            SpromoType = Regent.Common.Utility.GetSPromoExTypeByID(SPromoTypeID.ToString());
        }

        public void Reset()
        {
            //丰富表头的促销选项,清空此Panel的值Eg:
            chkLoopCalculate.Checked = false;
            // Matches the designer defaults, so a reset form looks like a freshly built one.
            txtDecimalDigits.Text = "1";
        }

        public void PostEditor()
        {
            //丰富GrivView的编辑器,提交。Eg:
            gvPromo.PostEditor();

        }

        /// <summary>
        /// On failure it shows a message and switches to the detail tab so the grid is in view.
        /// </summary>
        public bool CheckBeforeSave()
        {
            //丰富宝存前检查。Eg:
            if (!CheckPromoMathod())
            {
                Regent.Common.Utility.ShowMessage("请设置付款方式和折扣", "数据检查");
                tcDetail.SelectedTabPage = tpDetail;
                return false;
            }
            return true;
        }

        public void ShowDetailData(DataSet ds)
        {
            /*丰富表身的数据取值。
             * 取值规则：
             * Grid:   grid控件.DataSource=_DsMain.Tables["Sxxx"];
             * 促销选项值：  Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "LoopCalculate")
             */

            //Eg:设置Grid的明细
            dgPromo.DataSource = _DsMain.Tables["SPromoExSpType11"];
            // Reads back the option that SetBillData writes as "1" or "0".
            chkLoopCalculate.Checked = ConvertService.ConvertToBool(Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "LoopCalculate"));
            txtDecimalDigits.Text = ConvertService.ConvertToString(Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "DecimalDigits"));

        }

        public void SetCustomRowCellEditType(CustomRowCellEditEventArgs e, GridView gvOptions)
        {

        }

        public void SetBillOptionData()
        {

        }

        #endregion

        #region 字段
        /// <summary>
        /// A single client shared by the combo fill and by PaymentID validation.
        /// </summary>
        WebServiceRegentGeneric wsRegentGeneric = new WebServiceRegentGeneric();
        #endregion
    }
}
