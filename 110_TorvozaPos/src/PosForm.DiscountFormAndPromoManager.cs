/*
 * Supports the point-of-sale form with a shared tooltip, a check against the scanner's current
 * label and a small sale holder. It also provides a dialog where a whole-order discount is entered
 * either as a ratio or as a new amount, with each field locking the other. PromoManager runs the
 * promotion steps. GetSalesPromotionList fetches candidate promotions and adds the IsSelect and
 * Source columns. GetSelectedList then turns the ticked rows into a table and a summary string.
 * ExcuteSPromo applies that table to the sale lines and appends each promotion's Source to the
 * detail rows' promo info.
 */
namespace Torvoza.Pos
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Newtonsoft.Json;
    using Regent.Generic;
    using Regent.LocalBusiness;
    using Torvoza.AM.Agent;
    using Torvoza.Core;
    using Torvoza.Eip.BusinessControl;
    using Torvoza.Taobao.Agent;
    using RegentConsole;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Timers;
    using System.Windows.Forms;

    public partial class PosForm : XtraForm
    {
        private static ToolTip _toolTip = new ToolTip();

        /// <summary>
        /// Field&lt;string&gt; yields null for DBNull, so a row without a LabelNo matches only when
        /// the scanner's Label is also null.
        /// </summary>
        private bool IsScannedLabelRow(DataRow row) => 
            row.Field<string>("LabelNo") == this.barcodeScan1.Label;

        /// <summary>
        /// Plain holder of four strings. Seqence starts as "0" and the others start empty.
        /// </summary>
        private class SaleObject
        {
            private string _Seqence = "0";
            private string _SaleType = "";
            private string _SaleTypeName = "";
            private string _GridStyle = "";

            public string Seqence
            {
                get
                {
                    return this._Seqence;
                }
                set
                {
                    this._Seqence = value;
                }
            }

            public string SaleType
            {
                get
                {
                    return this._SaleType;
                }
                set
                {
                    this._SaleType = value;
                }
            }

            public string SaleTypeName
            {
                get
                {
                    return this._SaleTypeName;
                }
                set
                {
                    this._SaleTypeName = value;
                }
            }

            public string GridStyle
            {
                get
                {
                    return this._GridStyle;
                }
                set
                {
                    this._GridStyle = value;
                }
            }
        }


        private delegate void ShowMessagedelegate(string message);

        private delegate void del();
    }

    public class InputerDiscountForm : XtraForm
    {
        /// <summary>
        /// Original amount, kept so both editors can tell whether the amount was edited. It is set
        /// only through the Amount setter.
        /// </summary>
        private decimal AmountConst;
        private IContainer components = null;
        private LabelControl labelControl1;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private SpinEdit seDiscount;
        private LabelControl labelControl2;
        private SpinEdit seAmount;

        public InputerDiscountForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Closing without setting OK lets the caller treat the dialog as cancelled. btnCancel's
        /// DialogResult is also Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Also called with null arguments from both editors' Enter handlers, so Enter confirms
        /// just like clicking the button.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SerializableAppearanceObject appearance1 = new SerializableAppearanceObject();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Torvoza.Pos.InputerDiscountForm));
            this.labelControl1 = new LabelControl();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.seDiscount = new SpinEdit();
            this.labelControl2 = new LabelControl();
            this.seAmount = new SpinEdit();
            ((ISupportInitialize) this.seDiscount.Properties).BeginInit();
            ((ISupportInitialize) this.seAmount.Properties).BeginInit();
            base.SuspendLayout();
            this.labelControl1.Location = new Point(0x3f, 0x24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x24, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "按折扣";
            this.btnOK.Location = new Point(0x7a, 0x65);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x45, 0x17);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0xcb, 0x65);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x45, 0x17);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.seDiscount.EditValue = 1M;
            this.seDiscount.Location = new Point(0x69, 0x21);
            this.seDiscount.Name = "seDiscount";
            this.seDiscount.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.seDiscount.Properties.Increment = 0.1M;
            this.seDiscount.Size = new Size(100, 20);
            this.seDiscount.TabIndex = 0;
            this.seDiscount.EditValueChanged += new EventHandler(this.seDiscount_EditValueChanged);
            this.seDiscount.KeyDown += new KeyEventHandler(this.seDiscount_KeyDown);
            this.labelControl2.Location = new Point(0x3f, 0x47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x24, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "按金额";
            this.seAmount.EditValue = 0M;
            this.seAmount.Location = new Point(0x69, 0x44);
            this.seAmount.Name = "seAmount";
            this.seAmount.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Close, "", -1, true, false, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), appearance1, "", null, null, true) });
            this.seAmount.Properties.Increment = 0.1M;
            this.seAmount.Size = new Size(100, 20);
            this.seAmount.TabIndex = 1;
            this.seAmount.EditValueChanged += new EventHandler(this.seAmount_EditValueChanged);
            this.seAmount.KeyDown += new KeyEventHandler(this.seAmount_KeyDown);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x11a, 0x88);
            base.Controls.Add(this.seAmount);
            base.Controls.Add(this.seDiscount);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this.labelControl1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "InputerDiscountForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "整单打折";
            ((ISupportInitialize) this.seDiscount.Properties).EndInit();
            ((ISupportInitialize) this.seAmount.Properties).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// When the amount is back at its original value, the discount is unlocked and reset to 1.
        /// Any other amount locks the discount, so only one kind of reduction can be entered.
        /// Example: Amount set to 200, user types 180, discount locked; user types 200 again,
        /// discount editable and shows 1.
        /// </summary>
        private void seAmount_EditValueChanged(object sender, EventArgs e)
        {
            if (this.seAmount.Value == this.AmountConst)
            {
                this.seDiscount.ReadOnly = false;
                this.seDiscount.Value = 1M;
            }
            else
            {
                this.seDiscount.ReadOnly = true;
            }
        }

        /// <summary>
        /// Enter confirms the dialog with whatever values are currently shown.
        /// </summary>
        private void seAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnOK_Click(null, null);
            }
        }

        /// <summary>
        /// Mirror of the amount handler, with 1 meaning no discount. Example: user enters 0.9, so
        /// the amount is locked at its original value and the caller reads Discount. Returning to 1
        /// restores AmountConst and unlocks the amount.
        /// </summary>
        private void seDiscount_EditValueChanged(object sender, EventArgs e)
        {
            if (this.seDiscount.Value == 1M)
            {
                this.seAmount.ReadOnly = false;
                this.seAmount.Value = this.AmountConst;
            }
            else
            {
                this.seAmount.ReadOnly = true;
            }
        }

        /// <summary>
        /// Enter confirms the dialog with whatever values are currently shown.
        /// </summary>
        private void seDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnOK_Click(null, null);
            }
        }

        /// <summary>
        /// Raw ratio from the editor. It stays 1 when the user changed only the amount.
        /// </summary>
        public decimal Discount =>
            this.seDiscount.Value;

        public decimal Amount
        {
            get => 
                this.seAmount.Value;
            set
            {
                // The chained assignment stores AmountConst first and then sets the editor. When
                // the editor's change handler runs, it already sees equality and leaves the
                // discount editable. If this is never set, AmountConst stays 0, matching the
                // editor's initial 0.
                this.seAmount.Value = this.AmountConst = value;
            }
        }
    }

    /// <summary>
    /// dtTemp, dsSource, hasSetView, UpdateFinish and spromoBeforeVip are only stored and exposed
    /// here. The two web-service modules are used by ExcuteSPromo.
    /// </summary>
    public class PromoManager
    {
        private bool spromoBeforeVip = false;
        private DataTable dtTemp = null;
        private DataSet dsSource = null;
        public bool hasSetView = false;
        public bool UpdateFinish = true;
        private WebServiceRegentModule _WsRegentModule = null;
        private WebServiceRegentGeneric _WsRegentGeneric = null;

        /// <summary>
        /// Keeps the references given, so later changes to dtTemp by the caller are seen here.
        /// </summary>
        public PromoManager(DataTable dtTemp, WebServiceRegentModule _WsRegentModule, WebServiceRegentGeneric _WsRegentGeneric)
        {
            this.dtTemp = dtTemp;
            this._WsRegentGeneric = _WsRegentGeneric;
            this._WsRegentModule = _WsRegentModule;
        }

        /// <summary>
        /// Gives every promotion row a tick column set to false and an empty Source column.
        /// GetSelectedList filters on IsSelect, and ExcuteSPromo reads Source. If the list already
        /// has IsSelect, its existing values are left untouched.
        /// </summary>
        public DataTable GetSalesPromotionList(DateTime checkTime, string shopId, DataTable dtGoods, string vip)
        {
            DataTable table = SPromoEx.GetSPromoExList(checkTime, shopId, dtGoods, vip);
            if (!table.Columns.Contains("IsSelect"))
            {
                table.Columns.Add("IsSelect", typeof(bool));
                // The tick column is moved to the first position. DefaultValue only covers rows
                // added later, so the loop sets the existing rows.
                table.Columns["IsSelect"].SetOrdinal(0);
                table.Columns["IsSelect"].DefaultValue = false;
                foreach (DataRow row in table.Rows)
                {
                    row["IsSelect"] = false;
                }
            }
            if (!table.Columns.Contains("Source"))
            {
                table.Columns.Add("Source", typeof(string));
            }
            return table;
        }

        /// <summary>
        /// Builds promoIdList as type, full-width colon, id, with entries joined by commas.
        /// Example: ticked rows (A,1) and (B,2) give "A：1,B：2". With nothing ticked, the result is
        /// "" and an empty table with the same columns. AcceptChanges first commits every pending
        /// edit in dtSPromo, which also clears each row's changed state.
        /// </summary>
        public DataTable GetSelectedList(DataTable dtSPromo, ref string promoIdList)
        {
            promoIdList = "";
            string promoID = "";
            string promoType = "";
            dtSPromo.AcceptChanges();
            // Only rows whose IsSelect is true pass. Rows with a null IsSelect are excluded.
            DataView selectedView = new DataView(dtSPromo) {
                RowFilter = "IsSelect=1"
            };
            foreach (DataRowView rowView in selectedView)
            {
                DataRow row = rowView.Row;
                promoID = GenericObject.ConvertToString(row["SPromoID"]);
                promoType = GenericObject.ConvertToString(row["SPromoType"]);
                if (promoIdList == "")
                {
                    promoIdList = promoType + "：" + promoID;
                    continue;
                }
                promoIdList = promoIdList + "," + promoType + "：" + promoID;
            }
            return selectedView.ToTable();
        }

        /// <summary>
        /// Each source row is stamped with the trimmed current shop id only for the Exec call, and
        /// the column is removed again afterwards from dtSource and from the result's Detail table.
        /// The decimal-digit and discount-price options are converted to int. discountAmount is
        /// passed through by reference to Exec.
        /// </summary>
        public DataSet ExcuteSPromo(DataTable dtPromoList, DataTable dtSource, string vip, ref decimal discountAmount)
        {
            string discountDigit = this._WsRegentGeneric.GetOptions("PosDiscountNum");
            string discountPriceOptions = this.GetDiscountPriceOptions();
            if (!dtSource.Columns.Contains("CurrentShopID"))
            {
                dtSource.Columns.Add("CurrentShopID", typeof(string));
            }
            foreach (DataRow row in dtSource.Rows)
            {
                row["CurrentShopID"] = GlobalRegent.GlobalRegentObject.ShopID.Trim();
            }
            DataSet dsResult = Torvoza.Fgs.Agent.SPromoEx.Exec(dtPromoList, dtSource, vip, GenericObject.ConvertToInt(discountDigit), GenericObject.ConvertToInt(discountPriceOptions), ref discountAmount);
            if (dtSource.Columns.Contains("CurrentShopID"))
            {
                dtSource.Columns.Remove("CurrentShopID");
            }
            dsResult.Tables["Detail"].Columns.Remove("CurrentShopID");
            foreach (DataRow detailRow in dsResult.Tables["Detail"].Rows)
            {
                // Rewrites a comma list of promotion ids into semicolon-separated "id,source"
                // pairs, taking each source from the matching dtPromoList row. Example: "P1,P2"
                // becomes "P1,srcA;P2,srcB". An id with no matching row gets an empty source, as
                // in "P3,".
                string promoInfo = GenericObject.ConvertToString(detailRow["SPromoInfo"]);
                if (!string.IsNullOrEmpty(promoInfo))
                {
                    char[] separator = new char[] { ',' };
                    string[] promoIDs = promoInfo.Split(separator);
                    int index = 0;
                    string newPromoInfo = "";
                    string source = "";
                    foreach (string promoID in promoIDs)
                    {
                        if (!string.IsNullOrEmpty(newPromoInfo))
                        {
                            newPromoInfo = newPromoInfo + ";";
                        }
                        source = "";
                        // Doubling single quotes keeps the id a literal inside the select
                        // expression.
                        DataRow dataRowByDataTableSelect = GenericObject.GetDataRowByDataTableSelect(dtPromoList, $"SpromoID = '{promoID.Replace("'", "''")}'");
                        if (dataRowByDataTableSelect != null)
                        {
                            source = GenericObject.ConvertToString(dataRowByDataTableSelect["Source"]);
                        }
                        newPromoInfo = newPromoInfo + $"{promoID},{source}";
                        index++;
                    }
                    detailRow["SPromoInfo"] = newPromoInfo;
                }
            }
            return dsResult;
        }

        /// <summary>
        /// The shop's customer setting, trimmed, with "0" used when it is blank. ExcuteSPromo
        /// converts this value to int.
        /// </summary>
        public string GetDiscountPriceOptions()
        {
            string discountOptions;
            discountOptions = ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_GetDiscountPriceType").Trim();
            return ((discountOptions == "") ? "0" : discountOptions);
        }

        /// <summary>
        /// Only stored here. Nothing in this class reads it.
        /// </summary>
        public bool SpromoBeforeVip
        {
            get => 
                this.spromoBeforeVip;
            set
            {
                this.spromoBeforeVip = value;
            }
        }

        public DataSet DsSource
        {
            get => 
                this.dsSource;
            set
            {
                this.dsSource = value;
            }
        }

        public DataTable DtTemp
        {
            get => 
                this.dtTemp;
            set
            {
                this.dtTemp = value;
            }
        }
    }
}
