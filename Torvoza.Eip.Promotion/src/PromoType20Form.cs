/*
 * Implements one promotion type on top of PromoMainForm: a detail grid of VipGrade,
 * ConditionQuantity and Discount rows, plus two form-level options (price type and suit type)
 * stored as name/value rows in the SPromoExProp table of _DsMain. The form implements
 * IPromoImplementor and hands itself to PromoRefinedAbstraction in the constructor. LoadForm fills
 * the customer, goods-condition and goods-content pages into fields that SetControlStatus later
 * toggles. ShowDetailData binds the grid, which fires dgPromo_DataSourceChanged to build the VIP
 * grade lookup and set captions. On save, PostEditor commits the open cell, CheckBeforeSave
 * validates the rows, and SetBillData writes the two options back into SPromoExProp.
 */
using static Torvoza.Controls.FormBill;
using System;
using System.Collections.Generic;

using System.Data;
using System.Windows.Forms;

using Torvoza.Core;
using Torvoza.Common;


using Regent.Common;

using Torvoza.Controls;
using Torvoza.Eip.Controls;
using Torvoza.Report.Core;
using Torvoza.Fgs.Agent;
using Regent.Windows;

namespace Torvoza.Eip
{
    public partial class PromoType20Form : PromoMainForm, IPromoImplementor
    {
        /// <summary>
        /// Type ID reported through SPromoTypeID; LoadForm passes it as the string "20" to look up
        /// SpromoType.
        /// </summary>
        private int _SPromoTypeID = 20;
        private string _ModuleID = "SpromoVipBirthDayByGrade";

        public PromoType20Form()
        {
            InitializeComponent();
            // The form is passed as the implementor, so the shared promotion logic reaches this
            // type's behaviour through the IPromoImplementor members below.
            this._PromoAbstraction = new PromoRefinedAbstraction(this);
        }

        private void PromoType20Form_Load(object sender, System.EventArgs e)
        {
            this.Shown += new EventHandler(PromoType20Form_Shown);
            this.dgPromo.DataSourceChanged += new EventHandler(dgPromo_DataSourceChanged);
            this.gvPromo.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvPromo_InitNewRow);
            this.gvPromo.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvPromo_ValidatingEditor);
            // The grid sits at y 27, below the price-type combo and suit-type check box, and is
            // sized from the tab page: page height minus 40, full page width.
            this.dgPromo.Height = this.tpDetail.Height - 40;
            this.dgPromo.Width = this.tpDetail.Width;
        }

        private void PromoType20Form_Shown(object sender, EventArgs e)
        { }

        private void dgPromo_DataSourceChanged(object sender, EventArgs e)
        {
            // A null DataSource skips column setup, but sorting is still switched off below in
            // every case.
            if (this.dgPromo.DataSource != null)
            {
                #region 设置编辑器
                // The type check makes the lookup get built only once, even if the data source is
                // reassigned several times.
                if(!(gvPromo.Columns["VipGrade"].ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit))
                {
                    DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit VipGradeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                    VipGradeEdit.ShowFooter = false;
                    VipGradeEdit.ShowHeader = false;

                    DataTable VipGradeTable = VipGrade.SelectAll();
                    // Expression column shown in the drop-down, e.g. grade "A" with a null name
                    // becomes "A : " because ISNULL turns the null into an empty string.
                    VipGradeTable.Columns.Add("DisplayCol", typeof(string), "VipGrade+' : '+ISNULL(VipGradeName,'')");
                    // Walks backwards so RemoveAt does not shift the indexes of columns not yet
                    // visited; only VipGrade, VipGradeName and DisplayCol survive.
                    for (int i = VipGradeTable.Columns.Count - 1; i >= 0; i--)
                    {
                        if (VipGradeTable.Columns[i].ColumnName != "VipGrade" 
                            && VipGradeTable.Columns[i].ColumnName != "VipGradeName" 
                            && VipGradeTable.Columns[i].ColumnName != "DisplayCol" 
                            )
                        {
                            VipGradeTable.Columns.RemoveAt(i);
                        }
                    }
                    VipGradeEdit.DataSource = VipGradeTable;
                    VipGradeEdit.DisplayMember = "DisplayCol";
                    VipGradeEdit.ValueMember = "VipGrade";
                    VipGradeEdit.NullText = "";
                    VipGradeEdit.PopulateColumns();
                    // Both source columns are hidden so the popup lists only the combined
                    // DisplayCol text, while the stored cell value is still VipGrade.
                    VipGradeEdit.Columns["VipGrade"].Visible = false;
                    VipGradeEdit.Columns["VipGradeName"].Visible = false;
                    VipGradeEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                    gvPromo.Columns["VipGrade"].ColumnEdit = VipGradeEdit;
                }
                #endregion

                this.gvPromo.Columns["SPromoID"].Visible = false;
                this.gvPromo.Columns["Surcharge"].Visible = false;
                this.gvPromo.Columns["VipGrade"].Caption = "VIP等级";
                this.gvPromo.Columns["ConditionQuantity"].Caption = "数量(条件)";
                this.gvPromo.Columns["Discount"].Caption = "折扣";

                //标题宽度
                GenericCommon.GridViewBestFitColumns(this.gvPromo);
            }
            this.gvPromo.OptionsCustomization.AllowSort = false;
        }

        bool CheckPromoMathod()
        {
            // Assumes the grid is bound to a DataTable, as ShowDetailData does with
            // SPromoExSpType20.
            DataTable dtPromo = (DataTable)dgPromo.DataSource;
            // DataTable.Select() with no filter returns only non-deleted rows, so a table whose
            // rows are all deleted also fails.
            if (!GenericCommon.IsHasRow(dtPromo) || dtPromo.Select().Length == 0) { return false;}

            decimal ConditionQuantity=0;
            decimal Discount = 0;
            foreach (DataRow dr in dtPromo.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) { continue; }
                ConditionQuantity = ConvertService.ConvertToDecimal(dr["ConditionQuantity"]);
                Discount = ConvertService.ConvertToDecimal(dr["Discount"]);

                // Every remaining row needs a non-zero quantity and discount; e.g. a row with
                // ConditionQuantity 2 and Discount 0 fails the whole check. New rows start with
                // ConditionQuantity 0, so an untouched new row fails too.
                if (ConditionQuantity == 0 || Discount == 0)
                {
                    return false;
                }
            }
            return true;
        }

        void SetControlStatus(bool edit)
        {
            // dgPromo is handed over in a separate array; the grid's own editing is then switched
            // through the view's Editable option.
            Control[] controls = { dgPromo };
            GenericCommon.SetControlStatus(this.tpDetail.Controls, edit, controls);
            this.gvPromo.OptionsBehavior.Editable = edit;
            // These page fields are filled by LoadForm, so LoadForm has to run before any status
            // change.
            this._PromoCustomerCondition .SetControlStatus(edit);
            this._PromoGoodsCondition .SetControlStatus(edit);
            this._PromoGoodsContent .SetControlStatus(edit);
        }

        /// <summary>
        /// 初始化默认值
        /// </summary>
        private void gvPromo_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // Seeds numeric cells with 0; Discount is not seeded and must be entered before
            // CheckPromoMathod accepts the row.
            this.gvPromo.SetRowCellValue(e.RowHandle, "ConditionQuantity", 0);
            this.gvPromo.SetRowCellValue(e.RowHandle, "Surcharge", 0);
            this.gvPromo.SetRowCellValue(e.RowHandle, "Price", 0);
        }

        private void gvPromo_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Edits already rejected by the editor are left alone so their error text is kept.
            if (!e.Valid)
                return;
            string NewValue = Convert.ToString(e.Value);
            // Asks GenericCommon whether the new value produces a row matching another on the
            // VipGrade and ConditionQuantity key; a match rejects the edit.
            bool result = GenericCommon.GridViewIsExistsSameRecord(this.gvPromo, new string[] { "VipGrade", "ConditionQuantity" },NewValue);
            if (result)
            {
                e.Valid = false;
                e.ErrorText = "数量(条件)不能重复,请检查！";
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
                this._SPromoTypeID = value;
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

        public void SetBillData(DataSet ds)
        {
            #region SPromoExProp
            // The combo's index is stored as-is, so index 0 and 1 follow the order of its two
            // items. Values are written to _DsMain, not the ds argument.
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceType", cboxPrictType.SelectedIndex);
            // SuitType is stored as the string "1" or "0"; ShowDetailData reads it back through
            // ConvertToBool.
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "SuitType", this.chkSuitType.Checked?"1":"0");
            #endregion
             
        }

        //设置不同编辑状态，按钮状态的变化
        public void SetControlStatus(FormBill.EditStatus currentEditStatus)
        {
            // Empty makes the form read-only, Adding and Modifying make it editable, and any other
            // status leaves the controls unchanged.
            switch (currentEditStatus)
            {
                case FormBill.EditStatus.Empty:
                    this.SetControlStatus(false);
                    break;
                case FormBill.EditStatus.Modifying:
                    this.SetControlStatus(true);
                    break;
                case FormBill.EditStatus.Adding:
                    this.SetControlStatus(true);
                    break;
            }
        }

        public void LoadForm()
        {
            // The numbers are the page positions the three condition pages are loaded into.
            _PromoCustomerCondition = Utility.LoadCustomerPage(this, 0);
            _PromoGoodsCondition = Utility.LoadGoodsConditionPage(this, 1);
            _PromoGoodsContent = Utility.LoadGoodsContentPage(this, 2);
            this.SpromoType = Regent.Common.Utility.GetSPromoExTypeByID(this.SPromoTypeID.ToString());

            
        }

        public void Reset()
        {
            // Defaults match the first combo item and an unchecked suit type.
            this.cboxPrictType.SelectedIndex = 0;
            this.chkSuitType.Checked = false;
            string ControlType="";
            string Name ="";
            foreach (DataRow dr in _DsMain.Tables["SPromoExProp"].Rows)
            {
                ControlType=ConvertService.ConvertToString(dr["ControlType"]);
                Name = ConvertService.ConvertToString(dr["Name"]);
                // Every RadioGroup option is reset to "month", one of the two values offered by
                // SetCustomRowCellEditType.
                if(ControlType.Equals("RadioGroup",StringComparison.OrdinalIgnoreCase))
                {
                    dr["Value"] = "month";
                }
                if(Name.Equals("BirthDayBillCount",StringComparison.OrdinalIgnoreCase))
                {
                    dr["Value"] = "";
                }
            }
        }
        public void PostEditor()
        {
            // Commits the value still in the open cell editor so CheckBeforeSave sees it.
            this.gvPromo.PostEditor();
        }

        public bool CheckBeforeSave()
        {
            if (!CheckPromoMathod())
            {
                Regent.Common.Utility.ShowMessage("请设置数量条件价格", "数据检查");
                // Switches to the grid's tab so the user lands on the rows that failed.
                this.tcDetail.SelectedTabPage = this.tpDetail;
                return false;
            }
            return true;
        }

        public void ShowDetailData(DataSet ds)
        {
            // Assigning the table fires dgPromo_DataSourceChanged, which sets up the lookup and
            // column captions.
            this.dgPromo.DataSource = _DsMain.Tables["SPromoExSpType20"];
            this.chkSuitType.Checked =ConvertService.ConvertToBool( Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "SuitType"));
            // Inverse of SetBillData: the stored PriceType index selects the combo item.
            this.cboxPrictType.SelectedIndex =ConvertService.ConvertToInt(Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceType"));
        }

        public void SetCustomRowCellEditType(DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e, DevExpress.XtraGrid.Views.Grid.GridView gvOptions)
        {
            // Chooses the editor per option row from its ControlType and Name cells.
            string ControlType = ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "ControlType"));
            string Name = ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "Name"));
            if (ControlType.Equals("RadioGroup", StringComparison.OrdinalIgnoreCase))
            {
                e.RepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
                // Name is compared after ToLower, so the match ignores case like the other checks.
                if (Name.ToLower()== "birthdaytype")
                {
                    // values and caption are paired by index, so both arrays must keep the same
                    // length and order.
                    string[] values ={"month","day"};
                    string[] caption={"生日当月","生日当日"};
                    DevExpress.XtraEditors.Controls.RadioGroupItem[] items = new DevExpress.XtraEditors.Controls.RadioGroupItem[values.Length];
                    for (int i = 0; i < caption.Length; i++)
			        {
                        items[i]=new DevExpress.XtraEditors.Controls.RadioGroupItem(values[i],caption[i]);
			        }
                    ((DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup)e.RepositoryItem).Items.AddRange(items);
                }
            }
            else if (ControlType.Equals("SpinEdit", StringComparison.OrdinalIgnoreCase))
            {
                ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)e.RepositoryItem).Buttons.RemoveAt(0);
                // BillCount is masked with the regular expression \d*, which accepts only digits
                // and also allows an empty value.
                if (Name.Equals("BillCount", StringComparison.OrdinalIgnoreCase))
                {
                    ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)e.RepositoryItem).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)e.RepositoryItem).Mask.EditMask = @"\d*";
                }
            }
        }
        /// <summary>
        /// Does nothing for this promotion type.
        /// </summary>
        public void SetBillOptionData()
        {
            
        }
        #endregion

    }
}
