/*
 * Edits a type-22 promotion, a grid of rows each pairing an item count (ConditionQuantity) with a
 * deduction amount (SPromoAmount), plus loop-calculate, price-type and price-way options kept as
 * named rows of the SPromoExProp table in _DsMain. ShowDetailData binds the grid and reads those
 * options into the controls, SetBillData writes them back, and CheckBeforeSave validates the grid
 * together with the ticket-setting page. LoadForm creates the sub-pages that SetControlStatus and
 * CheckBeforeSave use, so it must run before them. The Load handler hooks the grid events, so
 * ShowDetailData gets captions and duplicate checks only after Load.
 */
#region

using static Torvoza.Controls.FormBill;
using System;
using System.Data;
using Torvoza.Common;
using Torvoza.Core;

#endregion

namespace Torvoza.Eip
{
    public partial class PromoType22Form : PromoMainForm, IPromoImplementor
    {
        /// <summary>
        /// Promotion type number; LoadForm passes it as the string "22" to look up SpromoType.
        /// </summary>
        private int _SPromoTypeID = 22;
        private string _ModuleID = "SpromoReduceAfterBuyForItem";
        
        public PromoType22Form()
        {
            InitializeComponent();
            // The abstraction object is built around this form instance.
            this._PromoAbstraction = new PromoRefinedAbstraction(this);
        }

        private void PromoType22Form_Load(object sender, EventArgs e)
        {
            this.Shown += new EventHandler(this.PromoType22Form_Shown);
            // Hooked here, not in the designer, so the column setup runs only if Load happens
            // before ShowDetailData assigns the data source.
            this.dgPromo.DataSourceChanged += new EventHandler(this.dgPromo_DataSourceChanged);
            this.gvPromo.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvPromo_InitNewRow);
            this.gvPromo.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvPromo_ValidatingEditor);
            // Leaves 40 pixels above the grid for the row of labels, combos and check boxes placed
            // at y = 3.
            this.dgPromo.Height = this.tpDetail.Height - 40;
            this.dgPromo.Width = this.tpDetail.Width;

            // Both check boxes are forced hidden at load, so only the loop-calculate box and the
            // two combos stay visible.
            this.chkReturnTicketType.Visible = false;
            this.chkInputTokenCoil.Visible = false;
        }

        private void PromoType22Form_Shown(object sender, EventArgs e)
        {
            
        }


        private void dgPromo_DataSourceChanged(object sender, EventArgs e)
        {
            // The bound table must supply the SPromoID, ConditionQuantity and SPromoAmount columns
            // named below.
            if (this.dgPromo.DataSource != null)
            {
                this.gvPromo.Columns["SPromoID"].Visible = false;
                this.gvPromo.Columns["ConditionQuantity"].Caption = "促销件数";
                this.gvPromo.Columns["SPromoAmount"].Caption = "抵减金额";
                GenericCommon.GridViewBestFitColumns(this.gvPromo);
            }
            // Sorting stays off even when the source is cleared, so rows keep the order they were
            // entered in.
            this.gvPromo.OptionsCustomization.AllowSort = false;
        }

        /// <summary>
        /// Returns true only if at least one non-deleted row exists and every such row has a
        /// non-zero count and amount; e.g. rows (2, 50) and (3, 0) give false at the second row.
        /// </summary>
        private bool CheckPromoMathod()
        {
            var dtPromo = (DataTable)dgPromo.DataSource;
            // Select() with no filter returns only current rows, so a table whose rows are all
            // deleted also fails.
            if (!GenericCommon.IsHasRow(dtPromo) || dtPromo.Select().Length == 0) return false;
            decimal conditionQuantity = 0;
            decimal spromoAmount = 0;
            foreach (DataRow dr in dtPromo.Rows)
            {
                // Fields of deleted rows cannot be read, so these rows are skipped.
                if (dr.RowState == DataRowState.Deleted) continue;
                conditionQuantity = ConvertService.ConvertToDecimal(dr["ConditionQuantity"]);
                spromoAmount = ConvertService.ConvertToDecimal(dr["SPromoAmount"]);
                if (conditionQuantity == 0 || spromoAmount == 0)
                {
                    return false;
                }
            }
            return true;
        }

        private void SetControlStatus(bool edit)
        {
            // The grid is left out of the generic toggle; its editability is set through the view
            // below instead.
            var skipControl = new System.Windows.Forms.Control[] { dgPromo };
            GenericCommon.SetControlStatus(this.tpDetail.Controls, edit, skipControl);

            this.gvPromo.OptionsBehavior.Editable = edit;
            // These pages are created in LoadForm, so this must not run before it.
            _PromoCustomerCondition.SetControlStatus(edit);
            _PromoGoodsCondition.SetControlStatus(edit);
            _PromoGoodsContent.SetControlStatus(edit);
            _PromoVIPCondition.SetControlStatus(edit);
            _PromoTicketSetting.SetControlStatus(edit);
        }
        
        private void gvPromo_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // New rows start at zero, so an untouched new row fails CheckPromoMathod at save time.
            this.gvPromo.SetRowCellValue(e.RowHandle, "ConditionQuantity", 0);
            this.gvPromo.SetRowCellValue(e.RowHandle, "SPromoAmount", 0);
        }

        private void gvPromo_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Leaves alone an edit that an earlier check already rejected.
            if (e.Valid == false) return;
            string columnValue = Convert.ToString(e.Value);
            // Compares the edited value with the ConditionQuantity values of the grid rows;
            // entering 3 when another row already has 3 rejects the edit with the message below.
            bool isExistsSameRecord = GenericCommon.GridViewIsExistsSameRecord(this.gvPromo, new string[] { "ConditionQuantity" }, columnValue);
            if (isExistsSameRecord)
            {
                e.Valid = false;
                e.ErrorText = "促销件数不能重复,请检查！";
            }
        }

        public int SPromoTypeID
        {
            get { return this._SPromoTypeID; }
            set { this._SPromoTypeID = value; }
        }

        public string ModuleID
        {
            get { return this._ModuleID; }
            set { this._ModuleID = value; }
        }

        public void SetBillData(DataSet ds)
        {
            // The loop flag is stored as "1" or "0"; price type and price way are stored as the
            // combo index. ShowDetailData reads back these same option names.
            Utility.SetPromoOption(this._DsMain.Tables["SPromoExProp"], "LoopCalculate", this.chkLoopCalculate.Checked ? "1" : "0");
            Utility.SetPromoOption(this._DsMain.Tables["SPromoExProp"], "PriceType", this.cboxPrictType.SelectedIndex);
            Utility.SetPromoOption(this._DsMain.Tables["SPromoExProp"], "PriceWay", this.cboxPrictWay.SelectedIndex);
        }

        public void SetControlStatus(Torvoza.Controls.FormBill.EditStatus currentEditStatus)
        {
            // View disables editing, Modify and New enable it; any other status leaves the
            // controls as they are.
            switch (currentEditStatus)
            {
                case Torvoza.Controls.FormBill.EditStatus.View:
                    this.SetControlStatus(false);
                    break;
                case Torvoza.Controls.FormBill.EditStatus.Modify:
                    this.SetControlStatus(true);
                    break;
                case Torvoza.Controls.FormBill.EditStatus.New:
                    this.SetControlStatus(true);
                    break;
            }
        }

        public void LoadForm()
        {
            // Each page is kept in a field that SetControlStatus and CheckBeforeSave use later.
            _PromoCustomerCondition = Utility.LoadCustomerPage(this, 0);
            _PromoGoodsCondition = Utility.LoadGoodsConditionPage(this, 1);
            _PromoGoodsContent = Utility.LoadGoodsContentPage(this, 2);
            _PromoVIPCondition = Utility.LoadVipPage(this, 4);
            _PromoTicketSetting = Utility.LoadTicketSettingPage(this, 5);
            this.SpromoType = Regent.Common.Utility.GetSPromoExTypeByID(SPromoTypeID.ToString());
        }

        public void Reset()
        {
            // Puts the options back to their defaults: unchecked, and the first entry of each
            // combo.
            this.chkLoopCalculate.Checked=false;
            this.cboxPrictType.SelectedIndex = 0;
            this.cboxPrictWay.SelectedIndex = 0;

            string ControlType = "";
            string Name = "";
            // Clears Value on every RadioGroup row and on the BillCount and BirthDayBillCount
            // rows; all other option rows keep their values.
            foreach (DataRow dataRow in this._DsMain.Tables["SPromoExProp"].Rows)
            {
                ControlType = ConvertService.ConvertToString(dataRow["ControlType"]);
                Name = ConvertService.ConvertToString(dataRow["Name"]);
                if (ControlType.Equals("RadioGroup", StringComparison.OrdinalIgnoreCase))
                {
                    dataRow["Value"] = "";
                }
                if (Name.Equals("BillCount", StringComparison.OrdinalIgnoreCase))
                {
                    dataRow["Value"] = "";
                }
                if (Name.Equals("BirthDayBillCount", StringComparison.OrdinalIgnoreCase))
                {
                    dataRow["Value"] = "";
                }
            }
        }

        public void PostEditor()
        {
            // Commits the cell being edited into the bound table so that later reads see it.
            this.gvPromo.PostEditor();
        }

        public bool CheckBeforeSave()
        {
            if (!CheckPromoMathod())
            {
                Regent.Common.Utility.ShowMessage("请设置促销方式的促销金额和扣减金额", "数据检查");
                // Switches to the detail tab so the user sees the grid that failed the check.
                this.tcDetail.SelectedTabPage = this.tpDetail;
                return false;
            }

            if (!_PromoTicketSetting.CheckData())
            {
                return false;
            }

            // Commits any pending grid edit before the row count and amounts are read below.
            PostEditor();
            var dtDsTicketSetting = _PromoTicketSetting.DataSource;
            var dtDsPromo = (DataTable)dgPromo.DataSource;

            int _rowIndex = 0;
            decimal _promoAmount = 0.0m;
            // Counts non-deleted rows; _promoAmount ends up holding the amount of the last one.
            // Rows (2, 50) and (3, 80) give a count of 2 and an amount of 80.
            foreach (DataRow dataRow in dtDsPromo.Rows)
            {
                if (dataRow.RowState == DataRowState.Deleted) continue;
                _promoAmount = ConvertService.ConvertToDecimal(dataRow["SpromoAmount"]);
                _rowIndex++;
            }
            // With more than one row, turning on the ticket count (IsTokenCoilCount = 1) is
            // rejected.
            if (_rowIndex > 1)
            {
                var _foundRows1 = dtDsTicketSetting.Select("Name = 'IsTokenCoilCount' AND Value = '1' ");
                if (_foundRows1.Length != 0)
                {
                    Regent.Common.Utility.ShowMessage("存在多种促销方式，不允许设置【返券张数】.", "数据检查");
                    return false;
                }
            }


            // When the ticket count is on, the amount must split evenly over TokenCoilCount
            // tickets: 50 over 5 leaves 0 and passes, 50 over 3 leaves 2 and fails. A count of
            // zero or less skips the test.
            var _ftdRows2 = dtDsTicketSetting.Select("Name = 'IsTokenCoilCount' AND Value = '1' ");
            if (_ftdRows2.Length != 0)
            {
                var _foundRows3 = dtDsTicketSetting.Select("Name = 'TokenCoilCount'");
                decimal _tokenCoilCount = ConvertService.ConvertToDecimal(_foundRows3[0]["Value"]);
                if (_tokenCoilCount > 0)
                {
                    if (_promoAmount % _tokenCoilCount != 0)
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
            // Assigning the source fires DataSourceChanged, which hides the id column and sets the
            // captions.
            this.dgPromo.DataSource = this._DsMain.Tables["SPromoExSpType22"];
            this.chkLoopCalculate.Checked = ConvertService.ConvertToBool(Utility.GetPromoOption(this._DsMain.Tables["SPromoExProp"], "LoopCalculate"));
            // The stored option values are converted to int and used directly as combo indexes,
            // matching what SetBillData writes.
            this.cboxPrictType.SelectedIndex = ConvertService.ConvertToInt(Utility.GetPromoOption(this._DsMain.Tables["SPromoExProp"], "PriceType"));
            this.cboxPrictWay.SelectedIndex = ConvertService.ConvertToInt(Utility.GetPromoOption(this._DsMain.Tables["SPromoExProp"], "PriceWay"));
        }

        public void SetCustomRowCellEditType(DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e, DevExpress.XtraGrid.Views.Grid.GridView gvOptions)
        {
            // ControlType and Name of the option-grid row decide which editor its cell gets.
            string controlType = ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "ControlType"));
            string name = ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "Name"));
            if (controlType.Equals("RadioGroup", StringComparison.OrdinalIgnoreCase))
            {
                // Each RadioGroup row gets a new radio editor; only the birthdaytype row, matched
                // case-insensitively through ToLower, gets the two items, stored as "month" and
                // "day".
                e.RepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
                if (name.ToLower() == "birthdaytype")
                {
                    string[] value = new string[] { "month", "day" };
                    string[] text = new string[] { "生日当月", "生日当日" };
                    DevExpress.XtraEditors.Controls.RadioGroupItem[] radios = new DevExpress.XtraEditors.Controls.RadioGroupItem[value.Length];
                    for (int i = 0; i < text.Length; i++)
                    {
                        radios[i] = new DevExpress.XtraEditors.Controls.RadioGroupItem(value[i], text[i]);
                    }
                    ((DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup)e.RepositoryItem).Items.AddRange(radios);
                }
            }
            else if (controlType.Equals("SpinEdit", StringComparison.OrdinalIgnoreCase))
            {
                ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)((DevExpress.XtraEditors.Repository.RepositoryItemBaseSpinEdit)e.RepositoryItem)).Buttons.RemoveAt(0);
                // For the BillCount row the regex \d* limits input to digits, and an empty value
                // is allowed.
                if (name.Equals("BillCount", StringComparison.OrdinalIgnoreCase))
                {
                    ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)((DevExpress.XtraEditors.Repository.RepositoryItemBaseSpinEdit)e.RepositoryItem)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)((DevExpress.XtraEditors.Repository.RepositoryItemBaseSpinEdit)e.RepositoryItem)).Mask.EditMask = @"\d*";
                }
            }
        }

        public void SetBillOptionData()
        {
            
        }
    }
}
