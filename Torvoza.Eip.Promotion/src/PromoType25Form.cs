/*
 * Edits one promotion type whose detail grid holds tiers of condition quantity, content quantity
 * and discount, plus two options, price type and discount order, kept as rows of the SPromoExProp
 * table in _DsMain. ShowDetailData binds the grid to the SPromoExSpType25 table and copies the
 * stored options into the two combos, and SetBillData writes the combo indexes back.
 * CheckBeforeSave rejects tiers missing a quantity or discount, and the editor validation blocks
 * duplicate condition quantities. LoadForm creates the condition and content pages, so it must run
 * before SetControlStatus, which uses them.
 */
using static Torvoza.Controls.FormBill;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
namespace Torvoza.Eip
{
    public partial class PromoType25Form : PromoMainForm,IPromoImplementor
    {
        public PromoType25Form()
        {
            InitializeComponent();
            // Pairs the form with a PromoRefinedAbstraction that is built around this instance as
            // its implementor.
            _PromoAbstraction = new PromoRefinedAbstraction(this);
        }

        private void PromoType25Form_Load(object sender, EventArgs e)
        {
            // Handlers are attached in Load, so they only start firing after InitializeComponent
            // has built the grid and view.
            this.Shown += new EventHandler(PromoType25Form_Shown);
            this.dgPromo.DataSourceChanged += new EventHandler(dgPromo_DataSourceChanged);
            this.gvPromo.InitNewRow +=new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(gvPromo_InitNewRow);
            this.gvPromo.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(gvPromo_ValidatingEditor);
            // The grid starts at y=27 below the two option combos, so its height is the tab page
            // height minus 40.
            this.dgPromo.Height = this.tpDetail.Height - 40;
            this.dgPromo.Width = this.tpDetail.Width;
        }

        void PromoType25Form_Shown(object sender, EventArgs e)
        {
            
        }
        #region  重载
        /// <summary>
        /// LoadForm passes this number as a string to look up SpromoType.
        /// </summary>
        int _SPromoTypeID = 25;
        public int SPromoTypeID
        {
            get
            {
                return _SPromoTypeID;
            }
            set
            {
                _SPromoTypeID = value;
            }
        }

        string _ModuleID = "SpromoDiscountAfterFullQuantity";
        public string ModuleID
        {
            get
            {
                return _ModuleID;
            }
            set
            {
                _ModuleID = value;
            }
        }
        public void SetBillData(DataSet ds)
        {
            // The selected index, not the item text, is stored as the option value, so the combo
            // item order must match the saved values; choosing the second price type item saves 1.
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceType", this.cboxPrictType.SelectedIndex);
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "DiscountOrder", this.cboxDiscountOrder.SelectedIndex);
        }

        #endregion

        void dgPromo_DataSourceChanged(object sender, EventArgs e)
        {
            // Columns are looked up by name, so the bound table is expected to contain SPromoID,
            // Surcharge, ConditionQuantity, ContentQuantity and Discount.
            if (dgPromo.DataSource != null)
            {
                gvPromo.Columns["SPromoID"].Visible = false;
                gvPromo.Columns["Surcharge"].Visible = false;
                gvPromo.Columns["ConditionQuantity"].Caption = "数量(条件)";
                gvPromo.Columns["ContentQuantity"].Caption = "数量(内容)";
                gvPromo.Columns["Discount"].Caption = "折扣";
                GenericCommon.GridViewBestFitColumns(gvPromo);
            }
            // Sorting stays off whether or not a source is bound, so rows keep the order they were
            // entered in.
            gvPromo.OptionsCustomization.AllowSort = false; 
        }
        /// <summary>
        /// View locks the controls, New and Edit unlock them, and any other status leaves them as
        /// they are.
        /// </summary>
        public void SetControlStatus(EditStatus currentEditStatus)
        {
            switch (currentEditStatus)
            {
                case EditStatus.View:
                    SetControlStatus(false);
                    break;
                case EditStatus.New:
                    SetControlStatus(true);
                    break;
                case EditStatus.Edit:
                    SetControlStatus(true);
                    break;
                default:
                    break;
            }
        }
        public void LoadForm()
        {
            // The second argument is the tab position of each page; positions 0, 1, 2 and 4 are
            // filled here, and position 3 is not loaded by this form.
            _PromoCustomerCondition = Utility.LoadCustomerPage(this, 0);
            _PromoGoodsCondition = Utility.LoadGoodsConditionPage(this, 1);
            _PromoGoodsContent = Utility.LoadGoodsContentPage(this, 2);
            _PromoVIPCondition = Utility.LoadVipPage(this, 4);
            SpromoType = Regent.Common.Utility.GetSPromoExTypeByID(SPromoTypeID.ToString());
        }

        public void Reset()
        {
            // Index 0 is the first item of each combo, which for discount order is the empty
            // entry.
            cboxPrictType.SelectedIndex = 0;
            cboxDiscountOrder.SelectedIndex = 0;
            // Only options shown as radio groups are cleared; other option values are kept.
            foreach (DataRow dr in _DsMain.Tables["SPromoExProp"].Rows)
            {
                string controlType = ConvertService.ConvertToString(dr["ControlType"]);
                if (controlType.Equals("RadioGroup", StringComparison.OrdinalIgnoreCase))
                {
                    dr["Value"] = "";
                }
            }
        }

        private void SetControlStatus(bool edit)
        {
            // The grid is left out of the generic toggle because its editing is switched through
            // the view's Editable flag below.
            Control[] exceptCtrls = new Control[] { this.dgPromo };
            GenericCommon.SetControlStatus(this.tpDetail.Controls, edit, exceptCtrls);
            gvPromo.OptionsBehavior.Editable = edit;
            // These page objects are created in LoadForm and must exist before this runs.
            _PromoCustomerCondition.SetControlStatus(edit);
            _PromoGoodsCondition.SetControlStatus(edit);
            _PromoGoodsContent.SetControlStatus(edit);
            _PromoVIPCondition.SetControlStatus(edit);
        }

        public void PostEditor()
        {
            gvPromo.PostEditor();
        }

        public bool CheckBeforeSave()
        {
            if (!CheckPromoMathod())
            {
                // After the message, the detail tab is selected so the user lands on the grid that
                // needs fixing.
                Regent.Common.Utility.ShowMessage("请设置促销方式的条件数量和折扣", "数据检查");
                this.tcDetail.SelectedTabPage = tpDetail;
                return false;
            }
            return true;
        }

    

        public void ShowDetailData(DataSet ds)
        {
            this.dgPromo.DataSource = _DsMain.Tables["SPromoExSpType25"];
            // This reverses SetBillData: the stored value becomes the selected index, so a stored
            // 1 selects the second item.
            cboxPrictType.SelectedIndex = ConvertService.ConvertToInt(Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceType"));
            cboxDiscountOrder.SelectedIndex = ConvertService.ConvertToInt(Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "DiscountOrder"));
        }

        public void SetCustomRowCellEditType(CustomRowCellEditEventArgs e,GridView gvOptions)
        {
            string controlType = ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "ControlType"));
            string name = ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "Name"));

            if (controlType.Equals("RadioGroup", StringComparison.OrdinalIgnoreCase))
            {
                // A new radio group editor is created on each call; only the birthdaytype option
                // gets items, and other radio group options get an empty editor.
                e.RepositoryItem = new RepositoryItemRadioGroup();
                if (name.ToLower() == "birthdaytype")
                {
                    // Parallel arrays: the first holds the stored values and the second the
                    // captions, matched by position.
                    string[] birthdaytypeID = new string[] { "month", "day" };
                    string[] birthdaytype = new string[] { "生日当月", "生日当日" };
                    RadioGroupItem[] genderItems = new RadioGroupItem[birthdaytypeID.Length];
                    for (int i = 0; i < birthdaytype.Length; i++)
                    {
                        genderItems[i] = new RadioGroupItem(birthdaytypeID[i], birthdaytype[i]);
                    }
                    ((RepositoryItemRadioGroup)e.RepositoryItem).Items.AddRange(genderItems);
                }
            }
        }

        public void SetBillOptionData()
        {
        }

        private bool CheckPromoMathod()
        {
            // The cast expects the grid to be bound to a DataTable, as ShowDetailData does.
            DataTable dt = (DataTable)dgPromo.DataSource;
            // Select() with no filter skips deleted rows, so a table whose rows are all deleted
            // also fails the check.
            if (!GenericCommon.IsHasRow(dt) || dt.Select().Length == 0)
            {
                return false;
            }
            decimal quantity = 0;
            decimal discount = 0;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                quantity = ConvertService.ConvertToDecimal(dr["ConditionQuantity"]);
                discount = ConvertService.ConvertToDecimal(dr["Discount"]);
                // A tier with condition quantity 3 and discount 0 fails; the content quantity is
                // not checked.
                if (quantity == 0 || discount == 0)
                {
                    return false;
                }
            }
            return true;
        }

        private void gvPromo_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // New rows start at zero, so CheckPromoMathod rejects them until a quantity and a
            // discount are entered.
            gvPromo.SetRowCellValue(e.RowHandle, "ConditionQuantity", 0);
            gvPromo.SetRowCellValue(e.RowHandle, "ContentQuantity", 0);
            gvPromo.SetRowCellValue(e.RowHandle, "Discount", 0);
            gvPromo.SetRowCellValue(e.RowHandle, "Surcharge", 0);
        }

        private void gvPromo_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // An edit already rejected by earlier validation keeps its own error text.
            if (!e.Valid)
            {
                return;
            }
            string value = ConvertService.ConvertToString(e.Value);
            // The edited value is compared against the ConditionQuantity column; entering 5 when
            // another row already holds 5 rejects the edit and keeps the editor open with the
            // error text.
            bool exists = GenericCommon.GridViewIsExistsSameRecord(gvPromo, new string[] { "ConditionQuantity" }, value);
            if (exists)
            {
                e.Valid = false;
                e.ErrorText = "数量(条件)不能重复,请检查！";
            }

        }
   
    }
}
