/*
 * Edits a promotion whose grid rows each pair a purchase threshold (ConditionAmount) with a
 * deduction (SPromoAmount), plus loop, price-type and price-way options kept as rows of the
 * SPromoExProp table. ShowDetailData binds the grid to the SPromoExSpType4 table of _DsMain and
 * reads the options; SetBillData writes them back; CheckBeforeSave validates the rows and the
 * ticket settings before saving. The Load handler wires the grid events, and DataSourceChanged
 * hides and renames columns whenever the grid is bound. LoadForm assigns the five condition and
 * ticket pages, and SetControlStatus and CheckBeforeSave use them, so LoadForm has to run before
 * either.
 */
using static Torvoza.Controls.FormBill;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Regent.Windows;
using Regent.Common;
using Torvoza.Common;
using System.Data;

namespace Torvoza.Eip
{
    /// <summary>
    /// Spromo[4] - 商品满金额抵减金额
    /// </summary>
    public partial class PromoType4Form : PromoMainForm, IPromoImplementor
    {
        #region Construct

        public PromoType4Form()
        {
            InitializeComponent();
            // The abstraction is created after InitializeComponent, so the controls it may reach
            // already exist.
            this._PromoAbstraction = new PromoRefinedAbstraction(this);
        }

        #region Generic Form

        /// <summary>
        /// Event handlers are attached here rather than in the designer code; the grid is sized
        /// from the tab page, leaving room for the option row above it.
        /// </summary>
        private void PromoType4Form_Load(object sender, EventArgs e)
        {
            this.Shown += new EventHandler(PromoType4Form_Shown);

            this.dgPromo.DataSourceChanged += new EventHandler(dgPromo_DataSourceChanged);
            this.gvPromo.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(gvPromo_InitNewRow);
            this.gvPromo.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(gvPromo_ValidatingEditor);
            this.chkReturnTicketType.Visible = false;
            this.chkInputTokenCoil.Visible = false;

            this.dgPromo.Height = tpDetail.Height - 40;
            this.dgPromo.Width = tpDetail.Width;
        }

        void PromoType4Form_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on every rebind. The column lookups assume the bound table has SPromoID, Surcharge,
        /// ConditionAmount and SPromoAmount columns. Sorting is turned off even when the source is
        /// null, so it applies while unbound too.
        /// </summary>
        void dgPromo_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.dgPromo.DataSource != null)
            {
                this.gvPromo.Columns["SPromoID"].Visible = false;
                this.gvPromo.Columns["Surcharge"].Visible = false;
                this.gvPromo.Columns["ConditionAmount"].Caption = "促销金额";
                this.gvPromo.Columns["SPromoAmount"].Caption = "抵减金额";

                GenericCommon.GridViewBestFitColumns(this.gvPromo);
            }
            this.gvPromo.OptionsCustomization.AllowSort = false;
        }
        /// <summary>
        /// Fails when the table has no current rows; deleted rows are skipped, and any remaining
        /// row with a zero threshold or zero deduction fails. Example: rows (100, 10) and (200, 0)
        /// return false at the second row.
        /// </summary>
        private bool CheckPromoMathod()
        {
            DataTable dt = (DataTable)this.dgPromo.DataSource;
            // DataTable.Select() returns only current rows, so a table whose rows are all deleted
            // also fails here.
            if (!GenericCommon.IsHasRow(dt) || dt.Select().Length == 0)
            {
                return false;
            }

            decimal conditionAmount = 0.0M;
            decimal discountAmount = 0.0M;

            foreach (DataRow item in dt.Rows)
            {
                if(item.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                conditionAmount = Core.ConvertService.ConvertToDecimal(item["ConditionAmount"]);
                discountAmount = Core.ConvertService.ConvertToDecimal(item["SPromoAmount"]);
                if (conditionAmount == decimal.Zero || discountAmount == decimal.Zero)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// The grid is left out of the generic toggle and controlled through the view's Editable
        /// flag instead; the five page fields must already be set by LoadForm.
        /// </summary>
        private void SetControlStatus(bool edit)
        {
            Control[] exceptControl = new Control[] { this.dgPromo };
            GenericCommon.SetControlStatus(this.tpDetail.Controls, edit, exceptControl);
            gvPromo.OptionsBehavior.Editable = edit;

            _PromoCustomerCondition.SetControlStatus(edit);
            _PromoGoodsCondition.SetControlStatus(edit);
            _PromoGoodsContent.SetControlStatus(edit);
            _PromoVIPCondition.SetControlStatus(edit);
            _PromoTicketSetting.SetControlStatus(edit);
        }
        /// <summary>
        /// New rows start at zero, which CheckPromoMathod rejects until the threshold and deduction
        /// are both edited.
        /// </summary>
        private void gvPromo_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            this.gvPromo.SetRowCellValue(e.RowHandle, "ConditionAmount", 0);
            this.gvPromo.SetRowCellValue(e.RowHandle, "Surcharge", 0);
            this.gvPromo.SetRowCellValue(e.RowHandle, "SPromoAmount", 0);
        }
        /// <summary>
        /// Skips edits that earlier validation already rejected. Otherwise the edited value, as a
        /// string, is searched for in the ConditionAmount column, and a match rejects the edit with
        /// a message.
        /// </summary>
        private void gvPromo_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (!e.Valid) { return; }
            string value = Convert.ToString(e.Value);
            bool isDuplicate = GenericCommon.GridViewIsExistsSameRecord(this.gvPromo, new string[] { "ConditionAmount" }, value);
            if (isDuplicate)
            {
                e.Valid = false;
                e.ErrorText = "促销金额不能重复,请检查！";
            }
        }
        #endregion

        #endregion

        #region IPromoImplementor 成员

        /// <summary>
        /// LoadForm uses this ID to look up SpromoType.
        /// </summary>
        private int _SPromoTypeID = 4;
        public int SPromoTypeID
        {
            get { return _SPromoTypeID; }
            set { _SPromoTypeID = value; }
        }
        private string _ModuleID = "SpromoReduceAfterBuyForGoods";
        public string ModuleID
        {
            get { return _ModuleID; }
            set { _ModuleID = value; }
        }
        /// <summary>
        /// The ds argument is not read; values go into the SPromoExProp table of _DsMain. The loop
        /// flag is stored as "1" or "0" and the two combos as their selected indices, matching what
        /// ShowDetailData reads back.
        /// </summary>
        public void SetBillData(DataSet ds)
        {
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "LoopCalculate", this.chkLoopCalculate.Checked ? "1" : "0");
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceType", this.cboxPrictType.SelectedIndex);
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceWay", this.cboxPrictWay.SelectedIndex);
        }
        /// <summary>
        /// View locks the controls, Add and Modify unlock them, and any other status leaves them as
        /// they are.
        /// </summary>
        public void SetControlStatus(Torvoza.Controls.FormBill.EditStatus currentEditStatus)
        {
            switch (currentEditStatus)
            {
                case Torvoza.Controls.FormBill.EditStatus.View:
                    SetControlStatus(false);
                    break;
                case Torvoza.Controls.FormBill.EditStatus.Add:
                    SetControlStatus(true);
                    break;
                case Torvoza.Controls.FormBill.EditStatus.Modify:
                    SetControlStatus(true);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Each page is loaded with its own index argument; these fields must be set before
        /// SetControlStatus or CheckBeforeSave runs.
        /// </summary>
        public void LoadForm()
        {
            this._PromoCustomerCondition = Utility.LoadCustomerPage(this, 0);
            this._PromoGoodsCondition = Utility.LoadGoodsConditionPage(this, 1);
            this._PromoGoodsContent = Utility.LoadGoodsContentPage(this, 2);
            this._PromoVIPCondition = Utility.LoadVipPage(this, 4);
            this._PromoTicketSetting = Utility.LoadTicketSettingPage(this, 5);
            SpromoType = Regent.Common.Utility.GetSPromoExTypeByID(this.SPromoTypeID.ToString());

        }
        /// <summary>
        /// Resets the price type to its first item and clears the loop flag; the price way and the
        /// grid rows are not touched. In SPromoExProp, the Value is blanked for every RadioGroup
        /// row and for the BillCount and BirthDayBillCount rows.
        /// </summary>
        public void Reset()
        {
            this.cboxPrictType.SelectedIndex = 0;
            this.chkLoopCalculate.Checked = false;

            string ttype = "";
            string tname = "";
            foreach (DataRow dr in _DsMain.Tables["SPromoExProp"].Rows)
            {
                ttype = Core.ConvertService.ConvertToString(dr["ControlType"]);
                tname = Core.ConvertService.ConvertToString(dr["Name"]);

                if (ttype.Equals("RadioGroup", StringComparison.OrdinalIgnoreCase))
                {
                    dr["Value"] = "";
                }
                if (tname.Equals("BillCount", StringComparison.OrdinalIgnoreCase))
                {
                    dr["Value"] = "";
                }
                if (tname.Equals("BirthDayBillCount", StringComparison.OrdinalIgnoreCase))
                {
                    dr["Value"] = "";
                }
            }
        }
        public void PostEditor()
        {
            this.gvPromo.PostEditor();
        }
        /// <summary>
        /// Checks run in order and stop at the first failure: row amounts (switching to the detail
        /// tab), then the ticket page's own CheckData, then the token-coil rules below.
        /// </summary>
        public bool CheckBeforeSave()
        {
            if (!CheckPromoMathod())
            {
                Regent.Common.Utility.ShowMessage("请设置促销方式的促销金额和扣减金额", "数据检查");
                tcDetail.SelectedTabPage = tpDetail;
                return false;
            }
            if (!_PromoTicketSetting.CheckData())
            {
                return false;
            }

            // Commits any open cell edit before the rows are counted.
            this.PostEditor();
            DataTable dtTicket = _PromoTicketSetting.DataSource;
            DataTable dmpromo = (System.Data.DataTable)this.dgPromo.DataSource;
            int RowAmount = 0;
            decimal tDisAmount = 0.00M;
            DataRow[] tdr;
            // Counts the non-deleted rows; tDisAmount ends up holding the deduction of the last
            // one.
            foreach (DataRow item in dmpromo.Rows)
            {
                if (item.RowState == DataRowState.Deleted) { continue; }
                tDisAmount = Core.ConvertService.ConvertToDecimal(item["SpromoAmount"]);
                RowAmount += 1;
            }
            // With more than one row, a ticket-count option set to '1' is refused.
            if (RowAmount > 1)
            {
                tdr = dtTicket.Select("Name = 'IsTokenCoilCount' AND Value = '1' ");
                if (tdr.Length > 0)
                {
                    Regent.Common.Utility.ShowMessage("存在多种促销方式，不允许设置【返券张数】.", "数据检查");
                    return false;
                }
            }
            // With a single row and the option on, the deduction must divide evenly by the ticket
            // count. Example: 30 with a count of 3 passes, 25 with 3 fails (remainder 1). A count
            // of zero or less skips the test.
            tdr = dtTicket.Select("Name = 'IsTokenCoilCount' AND Value = '1' ");
            if (tdr.Length > 0)
            {
                DataRow[] drTemp = dtTicket.Select("Name = 'TokenCoilCount'");
                // Assumes a TokenCoilCount row exists whenever IsTokenCoilCount is '1'.
                decimal tokenCoilCount = Core.ConvertService.ConvertToDecimal(drTemp[0]["Value"]);
                if (tokenCoilCount > 0)
                {
                    if (tDisAmount % tokenCoilCount != 0)
                    {
                        Regent.Common.Utility.ShowMessage("【抵减金额 / 返券张数】必须为整数，请检查！", "数据检查");
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// The ds argument is not read. Setting DataSource fires dgPromo_DataSourceChanged, which
        /// configures the columns; the stored option strings are then turned into a bool and two
        /// combo indices.
        /// </summary>
        public void ShowDetailData(DataSet ds)
        {
            this.dgPromo.DataSource = this._DsMain.Tables["SPromoExSpType4"];
            this.chkLoopCalculate.Checked = Core.ConvertService.ConvertToBool(
                Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "LoopCalculate"));
            this.cboxPrictType.SelectedIndex = Core.ConvertService.ConvertToInt(
                Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceType"));
            this.cboxPrictWay.SelectedIndex = Core.ConvertService.ConvertToInt(
                Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceWay"));
        }
        /// <summary>
        /// Chooses editors for rows of the options grid by their ControlType and Name values. A
        /// RadioGroup row gets a new radio editor, and only the birthdaytype row is given items:
        /// month and day, each with its caption.
        /// </summary>
        public void SetCustomRowCellEditType(DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e, DevExpress.XtraGrid.Views.Grid.GridView gvOptions)
        {
            string controlType = Core.ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "ControlType"));
            string sid = Core.ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "Name"));
            if (controlType.Equals("RadioGroup", StringComparison.OrdinalIgnoreCase))
            {
                // The new repository item replaces whatever editor the cell had before; for
                // RadioGroup rows other than birthdaytype it stays empty.
                e.RepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
                if (sid.ToLower() == "birthdaytype")
                {
                    string[] values = new string[] { "month", "day" };
                    string[] names = new string[] { "生日当月", "生日当日" };
                    DevExpress.XtraEditors.Controls.RadioGroupItem[] items = new DevExpress.XtraEditors.Controls.RadioGroupItem[values.Length];
                    for (int i = 0; i < names.Length; i++)
                    {
                        // values and names are paired by index, so both arrays must stay the same
                        // length.
                        items[i] = new DevExpress.XtraEditors.Controls.RadioGroupItem(values[i], names[i]);
                    }
                    ((DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup)e.RepositoryItem).Items.AddRange(items);
                }
            }
            else if (controlType.Equals("SpinEdit", StringComparison.OrdinalIgnoreCase))
            {
                ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)((DevExpress.XtraEditors.Repository.RepositoryItemBaseSpinEdit)e.RepositoryItem)).Buttons.RemoveAt(0);
                // For SpinEdit rows the existing editor is assumed to be a spin editor, and its
                // first button is removed. BillCount also gets the regex mask \d*, which accepts
                // digits only and allows an empty entry.
                if (sid.Equals("BillCount", StringComparison.OrdinalIgnoreCase))   //Name
                {
                    ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)((DevExpress.XtraEditors.Repository.RepositoryItemBaseSpinEdit)e.RepositoryItem)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)((DevExpress.XtraEditors.Repository.RepositoryItemBaseSpinEdit)e.RepositoryItem)).Mask.EditMask = "\\d*";
                }
            }
        }
        /// <summary>
        /// Left empty; nothing runs when the host calls it.
        /// </summary>
        public void SetBillOptionData()
        {
        }

        #endregion

    }
}
