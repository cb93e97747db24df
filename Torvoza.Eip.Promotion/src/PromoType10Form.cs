/*
 * Edits the detail rows and two options of promotion type 10. The rows go in a grid bound to the
 * `SPromoExSpType10` table of `_DsMain`. The loop-calculate flag and the price-type index go in
 * the `SPromoExProp` option table. Callers drive the form through the `IPromoImplementor` members.
 * `LoadForm` must run before `SetControlStatus`, because it creates the customer and goods
 * condition pages that `SetControlStatus` uses. `ComboBox` option rows hold display text while
 * being edited. `SetBillData` turns that text into a numeric `PriceSortType`, and
 * `SetBillOptionData` turns the number back into text.
 */
using static Torvoza.Controls.FormBill;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using Aspose.Cells;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Regent.Common;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;

namespace Torvoza.Eip {
    /// <summary>
    /// 此类为贸易促销单(Type=10)相关事件处理类
    /// </summary>
    public partial class PromoType10Form : PromoMainForm, IPromoImplementor {

        #region 字段属性
        /// <summary>促销扩展方式</summary>      
        private int _SPromoTypeID = 10;
        /// <summary>模块标识</summary>      
        private string _ModuleID = "SpromoBuyOneFreeOneForSameType";
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public PromoType10Form( ) {
            InitializeComponent();
            // The form passes itself as the implementor, so the abstraction calls back into the
            // `IPromoImplementor` members below.
            _PromoAbstraction = new PromoRefinedAbstraction(this);
        }
        #endregion

        private void PromoType10Form_Load(object sender, EventArgs e) {
            // `Shown` fires after `Load`, once the form is first displayed, so the detail page is
            // hidden only after layout is done.
            this.Shown += new EventHandler(this.PromoType10Form_Shown);
            dgPromo.DataSourceChanged += new EventHandler(this.dgPromo_DataSourceChanged);
            gvPromo.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvPromo_InitNewRow);
            gvPromo.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvPromo_ValidatingEditor);

            // Sizes the grid to the tab page and leaves 40 pixels of height for the strip holding
            // the check box, label and combo above it.
            dgPromo.Height = tpDetail.Height - 40;
            dgPromo.Width = tpDetail.Width;
        }

        private void PromoType10Form_Shown(object sender, EventArgs e) {
            tpDetail.PageVisible = false;
        }

        /// <summary>
        /// Setup runs only when a table is bound. It assumes that table has the `SPromoID`,
        /// `Surcharge`, `ConditionQuantity` and `SPromoQuantity` columns.
        /// </summary>
        private void dgPromo_DataSourceChanged(object sender, EventArgs e) {
            if (dgPromo.DataSource != null) {
                gvPromo.Columns["SPromoID"].Visible = false;
                gvPromo.Columns["Surcharge"].Visible = false;
                gvPromo.Columns["ConditionQuantity"].Caption = "数量(条件)";
                gvPromo.Columns["SPromoQuantity"].Caption = "数量";
                GenericCommon.GridViewBestFitColumns(gvPromo);
            }
            // Sorting is switched off again on every source change, including a change to null.
            gvPromo.OptionsCustomization.AllowSort = false;
        }

        /// <summary>
        /// 检查促销方式满足,是否允许保存
        /// </summary>
        /// <returns>是否检查通过</returns>
        private bool CheckPromoMathod() {
            DataTable dtPromo = (DataTable)dgPromo.DataSource;
            // Fails on a missing or empty table. `Select()` with no filter skips deleted rows, so
            // a table that holds only deleted rows also fails.
            if (!GenericCommon.IsHasRow(dtPromo) || dtPromo.Select().Length == 0) return false;
            decimal conditionQty = 0;
            decimal price = 0;
            foreach (DataRow dr in dtPromo.Rows) {
                // Fields of a deleted row cannot be read through the default version, so such rows
                // must be skipped before reading.
                if (dr.RowState == DataRowState.Deleted) continue;
                conditionQty = ConvertService.ConvertToDecimal(dr["ConditionQuantity"]);
                price = ConvertService.ConvertToDecimal(dr["Price"]);
                // Any live row with a zero condition quantity or price fails the whole check. For
                // example, rows (2, 50) and (3, 0) return false at the second row.
                if (conditionQty == 0 || price == 0) return false;
            }
            return true;
        }

        /// <summary>
        /// 控制各控件的状态
        /// </summary>
        /// <param name="edit">是否编辑状态</param>
        private void SetControlStatus(bool edit) {
            // The grid is left out of the container-wide toggle. Its edit state is set through the
            // view's `Editable` option on the next line instead.
            Control[] exceptControl = new Control[] { dgPromo };
            GenericCommon.SetControlStatus(tpDetail.Controls, edit, exceptControl);
            gvPromo.OptionsBehavior.Editable = edit;
            // These pages are created in `LoadForm`, which must have run first.
            this._PromoCustomerCondition.SetControlStatus(edit);
            this._PromoGoodsCondition.SetControlStatus(edit);
        }

        /// <summary>
        /// 添加记录初始化
        /// </summary>
        private void gvPromo_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e) {
            // New rows start at zero, which the quantity and price check rejects until the user
            // enters real values.
            gvPromo.SetRowCellValue(e.RowHandle, "ConditionQuantity", 0);
            gvPromo.SetRowCellValue(e.RowHandle, "Surcharge", 0);
            gvPromo.SetRowCellValue(e.RowHandle, "Price", 0);
        }

        private void gvPromo_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e) {
            // Skips the duplicate check if earlier validation already failed.
            if (!e.Valid) return;
            string newQty = Convert.ToString(e.Value);
            // The committed value is converted to text and looked up among the `ConditionQuantity`
            // values. A match rejects the edit and shows the error text.
            bool isExists = GenericCommon.GridViewIsExistsSameRecord(gvPromo, new string[] { "ConditionQuantity" }, newQty);
            if (isExists) {
                e.Valid = false;
                e.ErrorText = "数量(条件)不能重复,请检查！";
            }
        }
        #region IPromoImplementor 成员
        ///<summary>促销方式ID</summary> 
        public int SPromoTypeID {
            get { return _SPromoTypeID; }
            set { _SPromoTypeID = value; }
        }

        /// <summary>产品模块标识</summary>
        public string ModuleID {
            get { return _ModuleID; }
            set { _ModuleID = value; }
        }

        /// <summary>
        /// 将页面数据放入促销单数据集
        /// </summary>
        /// <param name="ds">促销单数据集</param>
        public void SetBillData(DataSet ds) {

            //设置循环计算和价格计算类型值
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "LoopCalculate", chkLoopCalculate.Checked ? "1" : "0");
            // The loop flag is stored as "1" or "0". The price type is stored as the combo index,
            // which is 0 or 1 for the two designer items.
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceType", cboxPrictType.SelectedIndex);
            foreach (DataRow dr in _DsMain.Tables["SPromoExProp"].Rows) {
                string controlType = ConvertService.ConvertToString(dr["ControlType"]);
                // An option row whose `ComboBox` value reads "零售价" sets `PriceSortType` to "0",
                // and one reading "吊牌价" sets it to "1". Any other text leaves `PriceSortType`
                // unchanged.
                if (controlType.Equals("ComboBox",StringComparison.OrdinalIgnoreCase)) {
                    if (dr["Value"].ToString() == "零售价")
                        Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceSortType", "0");
                    else if(dr["Value"].ToString() == "吊牌价")
                        Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceSortType", "1");
                }
            }

        }

        /// <summary>
        /// 控制控件行为
        /// </summary>
        /// <param name="currentEditStatus">当前编辑状态</param>
        public void SetControlStatus(EditStatus currentEditStatus) {
            // Browse makes the form read-only, and New and Modify make it editable. Any other
            // status leaves controls as they are.
            switch (currentEditStatus) {
                case EditStatus.Browse:
                    SetControlStatus(false);
                    break;
                case EditStatus.New:
                    SetControlStatus(true);
                    break;
                case EditStatus.Modify:
                    SetControlStatus(true);
                    break;
            }
        }

        /// <summary>
        /// 装载促销窗口对应的条件页面、评价页面内容
        /// </summary>
        public void LoadForm() {
            // The customer page is loaded at index 0 and the goods-condition page at index 1.
            _PromoCustomerCondition = Utility.LoadCustomerPage(this, 0);
            _PromoGoodsCondition = Utility.LoadGoodsConditionPage(this, 1);
            // The extension type is looked up by the numeric type ID, passed as a string.
            this.SpromoType = Regent.Common.Utility.GetSPromoExTypeByID(this.SPromoTypeID.ToString());
        }

        /// <summary>
        /// 将录入界面清空
        /// </summary>
        public void Reset() {
            // Resets to the first price type, with looping off.
            cboxPrictType.SelectedIndex = 0;
            chkLoopCalculate.Checked = false;
            foreach (DataRow dr in _DsMain.Tables["SPromoExProp"].Rows) {
                string controlType = ConvertService.ConvertToString(dr["ControlType"]);
                if (controlType.Equals("ComboBox", StringComparison.OrdinalIgnoreCase)) {
                    // Combo option rows return to the text form that the options-grid editor
                    // shows.
                    dr["Value"] = "零售价";
                }
            }
        }

        /// <summary>
        /// 插入或更新填写的数据有可能导致促销金额等信息变化,调用post结束编辑状态
        /// </summary>
        public void PostEditor() {
            // Commits any pending cell edit to the bound row, so later reads of the table see the
            // typed value.
            gvPromo.PostEditor();
        }

        /// <summary>
        /// 检查在保存前页面的条件是否正确(如促销查询条件检查等)
        /// </summary>
        public bool CheckBeforeSave() {
            // No extra pre-save condition exists for this type, so the check always passes.
            return true;
        }

        /// <summary>
        /// 显示促销方式明细数据
        /// </summary>
        /// <param name="ds">数据集</param>
        public void ShowDetailData(DataSet ds) {
            // Assigning a new source raises `DataSourceChanged`, which hides and renames the
            // columns.
            dgPromo.DataSource = _DsMain.Tables["SPromoExSpType10"];
            chkLoopCalculate.Checked = ConvertService.ConvertToBool(Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "LoopCalculate"));
            // The stored price type is converted to an int for use as the combo index.
            cboxPrictType.SelectedIndex = ConvertService.ConvertToInt(Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceType"));
        }

        public void SetCustomRowCellEditType(CustomRowCellEditEventArgs e, GridView gvOptions) {
            string controlType = ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "ControlType"));
            string name = ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "Name"));
            // `ComboBox` option rows get a non-typable combo with two text choices. This is why
            // their `Value` holds text while being edited.
            if (controlType.Equals("ComboBox", StringComparison.OrdinalIgnoreCase)) {
                e.RepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
                ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)e.RepositoryItem).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)e.RepositoryItem).Items.AddRange(new object[] { "零售价", "吊牌价" });
            }
        }

        /// <summary>
        /// Reverses the mapping in `SetBillData`: a stored `PriceSortType` of 0 or 1 becomes "零售价"
        /// or "吊牌价", so the option editor can show it.
        /// </summary>
        public void SetBillOptionData() {
            foreach (DataRow dr in _DsMain.Tables["SPromoExProp"].Rows) {
                string controlType = ConvertService.ConvertToString(dr["ControlType"]);
                if (controlType.Equals("ComboBox", StringComparison.OrdinalIgnoreCase)) {
                    string name = ConvertService.ConvertToString(dr["Name"]);
                    if (name == "PriceSortType") {
                        if (ConvertService.ConvertToInt(dr["Value"]) == 0)
                            dr["Value"] = "零售价";
                        else if (ConvertService.ConvertToInt(dr["Value"]) == 1)
                            dr["Value"] = "吊牌价";
                    }
                }
            }
        }
        #endregion
    }
}
