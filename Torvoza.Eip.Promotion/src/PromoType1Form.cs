/*
 * Binds the detail grid to the SPromoExSpType1 table, where each row holds a condition quantity, a
 * surcharge and a promotion quantity. The form moves its header options between three editors and
 * SPromoExProp rows: ShowDetailData reads them in, SetBillData writes them back. LoadForm must run
 * before SetControlStatus, because it creates the four condition and content pages that
 * SetControlStatus toggles. CheckBeforeSave gates saving. It requires every live grid row to have
 * non-zero quantities, and it refuses the MaxPay and PriceGiftSortType options when both are set.
 */
using static Torvoza.Controls.FormBill;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;

using Regent.Generic;
using Regent.Common;
using Torvoza.Core;
using Torvoza.Controls;
using Torvoza.Eip.BusinessControl;

namespace Torvoza.Eip
{
    public partial class PromoType1Form : PromoMainForm, IPromoImplementor
    {
        /// <summary>
        /// LoadForm turns this ID into a string and uses it to look up SpromoType.
        /// </summary>
        private int _SPromoTypeID = 1;
        private string _ModuleID = "SpromoBuyOneFreeOne";

        public PromoType1Form()
        {
            InitializeComponent();
            // Passes the form itself, so the abstraction can call back into the IPromoImplementor
            // members below.
            this._PromoAbstraction = new PromoRefinedAbstraction(this);                                  
        }

        #region Load,Shown
        /// <summary>
        /// The grid and view handlers are attached here rather than in the designer. Until Load
        /// runs, binding the grid does not rename its columns.
        /// </summary>
        private void PromoType1Form_Load(object sender, EventArgs e)
        {
            this.Shown += new EventHandler(this.PromoType1Form_Shown);
            dgPromo.DataSourceChanged += new EventHandler(this.dgPromo_DataSourceChanged);
            gvPromo.InitNewRow += new InitNewRowEventHandler(this.gvPromo_InitNewRow);
            gvPromo.ValidatingEditor += new BaseContainerValidateEditorEventHandler(this.gvPromo_ValidatingEditor);
            
            //控件布局
            dgPromo.Height = this.tpDetail.Height - 40;
            // Leaves 40 pixels of height above the grid for the price type, goods status and loop
            // options row.
            dgPromo.Width = this.tpDetail.Width;
        }

        private void PromoType1Form_Shown(object sender, EventArgs e)
        {            
        }
        #endregion

        #region Event

        #region dgPromo
        /// <summary>
        /// The four columns are looked up by name, so the bound table is expected to carry all of
        /// them. AllowSort is switched off even when the source is cleared to null.
        /// </summary>
        private void dgPromo_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.dgPromo.DataSource != null)
            {
                gvPromo.Columns["SPromoID"].Visible = false;
                gvPromo.Columns["ConditionQuantity"].Caption = "数量(条件)";
                gvPromo.Columns["Surcharge"].Caption = "附加金额";
                gvPromo.Columns["SPromoQuantity"].Caption = "数量(促销)";  

                gvPromo.GridViewBestFitColumns();
            }

            gvPromo.OptionsCustomization.AllowSort = false; 
        }

        #endregion
        #endregion

        #region Method
        /// <summary>
        /// Returns false when the table has no rows. It also returns false when Select(), which
        /// leaves out deleted rows, finds none, for example when every row has been deleted.
        /// </summary>
        private bool CheckPromoMathod()
       {
            DataTable dtProMethod = (DataTable)dgPromo.DataSource;

            if (!dtProMethod.IsHasRow() || dtProMethod.Select().Length == 0)
            {
                return false;
            }

            decimal conditionQty = 0;
            decimal proQty = 0;

            foreach (DataRow dr in dtProMethod.Rows)
            {
                // Reading fields of a deleted row throws in ADO.NET, so these rows are skipped
                // before their quantities are read.
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }

                conditionQty = ConvertService.ConvertToDecimal(dr["ConditionQuantity"]);
                proQty = ConvertService.ConvertToDecimal(dr["SPromoQuantity"]);

                // A single row with a zero quantity fails the whole grid. For example, rows (2,1)
                // and (3,0) return false when the second row is reached.
                if ((conditionQty == 0)  || (proQty == 0))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The grid itself is left out of the tab page toggling. Editing stays possible through
        /// gvPromo.OptionsBehavior.Editable instead.
        /// </summary>
        private void SetControlStatus(bool edit)
        {
            Control[] ctlexcepts = new Control[]
                {
                    dgPromo             
                };

            this.tpDetail.Controls.SetControlStatus(edit, ctlexcepts);           

            gvPromo.OptionsBehavior.Editable = edit;
            // These four page fields are set only in LoadForm.
            _PromoCustomerCondition.SetControlStatus(edit);
            _PromoGoodsCondition.SetControlStatus(edit);
            _PromoGoodsContent.SetControlStatus(edit);
            _PromoVIPCondition.SetControlStatus(edit);
        }

        #region gvPromo
        /// <summary>
        /// New rows start with zero quantities, so they fail CheckPromoMathod until the user enters
        /// both quantities.
        /// </summary>
        private void gvPromo_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            gvPromo.SetRowCellValue(e.RowHandle, "ConditionQuantity", 0);
            gvPromo.SetRowCellValue(e.RowHandle, "Surcharge", 0);
            gvPromo.SetRowCellValue(e.RowHandle, "SPromoQuantity", 0);
        }

        private void gvPromo_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // A failure already reported by an earlier validation step is kept as it is.
            if (e.Valid == false)
            {
                return;
            }
            String currentVal = ConvertService.ConvertToString(e.Value);		//Note: The typed value

            // The typed value, as a string, is compared together with the two named columns. The
            // error text below treats condition quantity plus surcharge as a pair that must not
            // repeat.
            bool isDuplicate = gvPromo.GridViewIsExistsSameRecord(new string[] { "ConditionQuantity", "Surcharge" }, currentVal);

            if (isDuplicate)
            {
                e.Valid = false;
                e.ErrorText = "数量(条件)+附加金额不能重复,请检查！";
            }            
        }

        #endregion
        #endregion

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
        /// <summary>
        /// The price type and goods status are stored as the combo box index. Loop calculation is
        /// stored as "1" or "0".
        /// </summary>
        public void SetBillData(DataSet ds)
        {
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceType", cboxPrictType.SelectedIndex);
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "GoodsSpromoType", cboGoodsSpromoType.SelectedIndex);
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "LoopCalculate", chkLoopCalculate.Checked ? "1" : "0");

            // Any row whose ControlType is ComboBox maps "不勾选" to "0" and "勾选" to "1" in
            // PriceGiftSortType. Rows with any other value leave PriceGiftSortType as it is.
            foreach (DataRow drpevin in this._DsMain.Tables["SPromoExProp"].Rows)
            {
                string controlType = ConvertService.ConvertToString(drpevin["ControlType"]);

                if (controlType.Equals("ComboBox", StringComparison.OrdinalIgnoreCase))
                {
                    if (drpevin["Value"].ToString() == "不勾选")
                    {
                        Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceGiftSortType", "0");
                    }
                    else if (drpevin["Value"].ToString() == "勾选")
                    {
                        Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceGiftSortType", "1");
                    }
                }
            }
        }

        public void SetControlStatus(EditStatus currentEditStatus)
        {
            // View locks the editors, while Create and Modified unlock them. Any other status
            // leaves the controls as they are.
            switch (currentEditStatus)
            {
                case EditStatus.View:
                    this.SetControlStatus(false);
                    break;

                case EditStatus.Create:
                    this.SetControlStatus(true);
                    break;

                case EditStatus.Modified:
                    this.SetControlStatus(true);
                    break;
            }
        }

        public void LoadForm()
        {
            // Pages are placed at indexes 0, 1, 2 and 4.
            _PromoCustomerCondition = Utility.LoadCustomerPage(this, 0);
            _PromoGoodsCondition = Utility.LoadGoodsConditionPage(this, 1);
            _PromoGoodsContent = Utility.LoadGoodsContentPage(this, 2);
            _PromoVIPCondition = Utility.LoadVipPage(this, 4);
            this.SpromoType = Regent.Common.Utility.GetSPromoExTypeByID(this.SPromoTypeID.ToString());
        }

        public void Reset()
        {
            // Index 0 is the first entry in each combo box: 折让价 for price type and 促销条件和促销内容货品 for
            // goods status.
            this.cboxPrictType.SelectedIndex = 0;
            this.cboGoodsSpromoType.SelectedIndex = 0;
            this.chkLoopCalculate.Checked = false;
        }

        public void PostEditor()
        {
            gvPromo.PostEditor();
        }

        /// <summary>
        /// A value counts as set if it is "True" in any letter case, "1" or "勾选". An empty or other
        /// value counts as not set.
        /// </summary>
        private static bool IsOptionChecked(string value)
        {
            return value.Equals("True", StringComparison.OrdinalIgnoreCase) || value == "1" || value == "勾选";
        }

        public bool CheckBeforeSave()
        {
            if (false == this.CheckPromoMathod())
            {
                Regent.Common.Utility.ShowMessage("请设置促销方式的条件数量和促销数量", "数据检查");
                // Switches to the detail tab so the grid with the bad row is shown.
                this.tcDetail.SelectedTabPage = this.tpDetail;
                return false;
            }
            else
            {
                // Save is refused when both MaxPay and PriceGiftSortType are checked, whether
                // stored as "True", "1" or "勾选"; any other value lets it through.
                bool MaxPay = IsOptionChecked(GenericObject.GetDataRowByDataTableSelect(this._DsMain.Tables["SPromoExProp"], "Name = 'MaxPay'")["Value"].ToString());
                bool GiftType = IsOptionChecked(GenericObject.GetDataRowByDataTableSelect(this._DsMain.Tables["SPromoExProp"], "Name = 'PriceGiftSortType'")["Value"].ToString());
                if ((MaxPay == GiftType) && MaxPay)
                {
                    Regent.Common.Utility.ShowMessage("【逐次买高送低】与【最高支付】不允许同时勾选！", "数据检查");
                    return false;
                }                
                return true;
            }
        }

        public void ShowDetailData(DataSet ds)
        {
            // The grid is bound first, which raises DataSourceChanged and sets the captions, and
            // then the option editors are filled.
            this.dgPromo.DataSource = this._DsMain.Tables["SPromoExSpType1"];

            this.chkLoopCalculate.Checked = ConvertService.ConvertToBool(Utility.GetPromoOption(this._DsMain.Tables["SPromoExProp"], "LoopCalculate"));
            // The stored number becomes the combo box index directly, so it has to match the item
            // order set in the designer.
            this.cboxPrictType.SelectedIndex = ConvertService.ConvertToInt(Utility.GetPromoOption(this._DsMain.Tables["SPromoExProp"], "PriceType"));
            this.cboGoodsSpromoType.SelectedIndex = ConvertService.ConvertToInt(Utility.GetPromoOption(this._DsMain.Tables["SPromoExProp"], "GoodsSpromoType"));
        }

        public void SetCustomRowCellEditType(DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e, DevExpress.XtraGrid.Views.Grid.GridView gvOptions)
        {
           string controlType = Torvoza.Core.ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "ControlType"));
           string optionsName = Torvoza.Core.ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "Name"));
        }

        public void SetBillOptionData()
        {

        }

        #endregion

       
    }
}
