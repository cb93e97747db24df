/*
 * Edits one promotion type: a grid of promotion rows (ConditionAmount, Surcharge, SPromoQuantity)
 * bound to the SPromoExSpType3 table of _DsMain, plus a price-type combo and a loop-calculate
 * checkbox stored as named options in the SPromoExProp table. LoadForm fills the four condition
 * and content page fields, and SetControlStatus later toggles them, so LoadForm has to run before
 * any status change. ShowDetailData copies the stored options into the controls and binds the
 * grid; SetBillData writes the controls back; Reset restores defaults. Before saving, PostEditor
 * commits the open cell edit and CheckBeforeSave rejects a grid with no live rows or with any zero
 * amount or quantity.
 */
using static Torvoza.Controls.FormBill;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Torvoza.Core;

using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using Torvoza.Common;
using DevExpress.XtraEditors.Controls;
using Regent.Windows;
using Torvoza.Controls;

namespace Torvoza.Eip
{
    /// <summary>
    /// 购物促销
    /// </summary>
    public partial class PromoType3Form : PromoMainForm, IPromoImplementor
    {
        #region 构造函数

        #region DefaultConstruct
        /// <summary>
        /// 构造函数
        /// </summary>
        public PromoType3Form()
        {
            // The designer controls must exist before the abstraction object is given this form.
            InitializeComponent();
            this._PromoAbstraction = new PromoRefinedAbstraction(this);
        }
        #endregion

        #endregion

        #region 事件

        #region InitEvent
        /// <summary>
        /// 载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PromoType3Form_Load(object sender, EventArgs e)
        {
            // Handlers are attached at Load, so grid events raised before the form loads do not
            // reach them.
            this.Shown += PromoType3Form_Shown;
            this.dgPromo.DataSourceChanged += dgPromo_DataSourceChanged;

            this.gvPromo.InitNewRow += gvPromo_InitNewRow;
            this.gvPromo.ValidatingEditor += gvPromo_ValidatingEditor;
            // Leaves 40 pixels of the tab page above the grid for the price-type combo and loop
            // checkbox row.
            this.dgPromo.Height = this.tpDetail.Height - 40;
            this.dgPromo.Width = this.tpDetail.Width;


        }
        /// <summary>
        /// Shown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void PromoType3Form_Shown(object sender, EventArgs e)
        {

        }
        #endregion
        /// <summary>
        /// 数据源改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dgPromo_DataSourceChanged(object sender, EventArgs e)
        {
            // Assumes the bound table has these four columns; each rebinding re-applies the hidden
            // key column and captions, then fits column widths.
            if (this.dgPromo.DataSource != null)
            {
                this.gvPromo.Columns["SPromoID"].Visible = false;
                this.gvPromo.Columns["ConditionAmount"].Caption = "促销金额";
                this.gvPromo.Columns["Surcharge"].Caption = "附加金额";
                this.gvPromo.Columns["SPromoQuantity"].Caption = "促销数量";
                GenericCommon.GridViewBestFitColumns(this.gvPromo);
            }
            // Outside the null check, so sorting stays off even when the grid is unbound.
            this.gvPromo.OptionsCustomization.AllowSort = false;
        }

        #endregion

        #region 验证

        #region CheckPromoMathod
        /// <summary>
        /// 检查促销方式中的促销金额和促销数量
        /// </summary>
        /// <returns></returns>
        private bool CheckPromoMathod()
        {
            // The cast gives null when the grid is not bound to a DataTable.
            DataTable dtMestod = this.dgPromo.DataSource as DataTable;
            // Select() with no filter returns only current rows, so a table whose rows are all
            // marked deleted also fails the check.
            if (!GenericCommon.IsHasRow(dtMestod) || dtMestod.Select().Length == 0)
            {
                return false;
            }
            else
            {
                decimal ConditionAmount = 0;
                decimal SPromoQuantity = 0;
             

                foreach (DataRow drow in dtMestod.Rows)
                {
                    // Reading fields of a deleted DataRow throws, so those rows are skipped rather
                    // than validated.
                    if (drow.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    ConditionAmount = ConvertService.ConvertToDecimal(drow["ConditionAmount"]);
                    SPromoQuantity = ConvertService.ConvertToDecimal(drow["SPromoQuantity"]);

                    // One bad row fails the whole grid; for example amount 100 with quantity 0
                    // returns false.
                    if (ConditionAmount == decimal.Zero || SPromoQuantity == decimal.Zero)                       
                    {
                        return false;
                    }
                }
                return true;
            }
        }
        #endregion

        #region SetControlStatus
        /// <summary>
        /// 设置控件状态
        /// </summary>
        /// <param name="edit"></param>
        private void SetControlStatus(bool edit)
        {
            // The grid is passed separately from the general toggle, and its editing is switched
            // through the view's Editable flag on the next step.
            Control[] _Controls = { this.dgPromo };
            GenericCommon.SetControlStatus(this.tpDetail.Controls, edit, _Controls);

            this.gvPromo.OptionsBehavior.Editable = edit;
            //促销对象条件
            _PromoCustomerCondition.SetControlStatus(edit);
            //促销商品条件
            _PromoGoodsCondition.SetControlStatus(edit);
            //促销商品内容
            _PromoGoodsContent.SetControlStatus(edit);
            //vip条件
            _PromoVIPCondition.SetControlStatus(edit);
        }
        #endregion

        #region gvPromotion
        /// <summary>
        /// InitNewRow
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gvPromo_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // New rows start at zero for all three values, so CheckPromoMathod rejects them until
            // amount and quantity are both entered.
            this.gvPromo.SetRowCellValue(e.RowHandle, "ConditionAmount", 0);
            this.gvPromo.SetRowCellValue(e.RowHandle, "Surcharge", 0);
            this.gvPromo.SetRowCellValue(e.RowHandle, "SPromoQuantity", 0);
        }

        /// <summary>
        /// Runs when a cell edit is committed and looks for another row with the same
        /// ConditionAmount and Surcharge, using the text of the edited value.
        /// </summary>
        void gvPromo_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // An editor already marked invalid keeps its own error and skips the duplicate lookup.
            if (!e.Valid)
            {
                return;
            }
            string value = Convert.ToString(e.Value);
            bool isExistsSame = GenericCommon.GridViewIsExistsSameRecord(this.gvPromo, new string[]{ "ConditionAmount", "Surcharge"}, value);
            if (isExistsSame)
            {
                e.Valid = false;
                e.ErrorText = "促销金额+附加金额不能重复,请检查！";
            }
        }
        #endregion



        #endregion

        #region SetCustomRowCellEditType
        /// <summary>
        /// 设置客户显示编辑器(注意是显示时的)
        /// </summary>
        /// <param name="e"></param>
        /// <param name="gvOptions"></param>
        public void SetCustomRowCellEditType(DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e, DevExpress.XtraGrid.Views.Grid.GridView gvOptions)
        {
            // Reads ControlType and Name from the current row of the options grid to choose how
            // that row's value cell is displayed.
            string controlType = ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "ControlType"));
            string name = ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "Name"));

            if (controlType.Equals("RadioGroup", StringComparison.OrdinalIgnoreCase))
            {
                e.RepositoryItem = new RepositoryItemRadioGroup();
                // Only the birthdaytype row gets fixed choices, pairing the stored values month
                // and day with their display captions.
                if (name.ToLower() == "birthdaytype")
                {
                    string[] itemArray = { "month", "day" };
                    string[] descriptionArray = { "生日当月", "生日当日" };

                    RadioGroupItem[] rgItems = new RadioGroupItem[itemArray.Length];
                    // The value and caption arrays are both two long, so indexing by the caption
                    // count stays in bounds.
                    for (int i = 0; i < descriptionArray.Length; i++)
                    {
                        rgItems[i] = new RadioGroupItem(itemArray[i], descriptionArray[i]);
                    }
                    ((RepositoryItemRadioGroup)e.RepositoryItem).Items.AddRange(rgItems);
                }
                

            }
            else if (controlType.Equals("SpinEdit", StringComparison.OrdinalIgnoreCase))
            {
                ((RepositoryItemButtonEdit)e.RepositoryItem).Buttons.RemoveAt(0);
                // Works on the editor the grid already assigned: the first button is removed for
                // every SpinEdit row, and BillCount also gets the regex mask \d*, which accepts
                // only digits or an empty value.
                if (name.Equals("BillCount", StringComparison.OrdinalIgnoreCase))
                {
                    ((RepositoryItemTextEdit)e.RepositoryItem).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    ((RepositoryItemTextEdit)e.RepositoryItem).Mask.EditMask = "\\d*";
                }                
            }
        }
        #endregion

        #region IPromoImplementor 成员

        #region SPromoTypeID
        /// <summary>
        /// Type number 3 passed to GetSPromoExTypeByID in LoadForm.
        /// </summary>
        private int _SPromoTypeID = 3;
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
        #endregion

        #region ModuleID
        private string _ModuleID = "SpromoFreeAfterBuyForGoods";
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
        #endregion


        #region SetBillData
        /// <summary>
        /// 设置单据类型的一些值到DataSet
        /// </summary>
        /// <param name="ds"></param>
        public void SetBillData(DataSet ds)
        {
            // Stores the combo's SelectedIndex, 0 or 1 for the two listed items; the ds argument
            // is not used, _DsMain is written instead.
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceType", this.cboxPrictType.SelectedIndex);//设置价格类型
            // The flag is stored as the string "1" or "0" and read back through ConvertToBool in
            // ShowDetailData.
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "LoopCalculate", this.chkLoopCalculate.Checked ? "1" : "0");//设置循环计算
        }
        #endregion

        #region SetControlStatus
        /// <summary>
        /// 设置控件状态
        /// </summary>
        /// <param name="currentEditStatus"></param>
        public void SetControlStatus(Torvoza.Controls.FormBill.EditStatus currentEditStatus)
        {
            // Add and Modify both unlock editing; View locks it; any other status leaves controls
            // as they are.
            switch (currentEditStatus)
            {
                case EditStatus.View:
                    SetControlStatus(false);
                    break;
                case EditStatus.Add:
                    SetControlStatus(true);
                    break;
                case EditStatus.Modify:
                    SetControlStatus(true);
                    break;
            }

           
        }
        #endregion

        #region LoadForm
        /// <summary>
        /// LoadForm
        /// </summary>
        public void LoadForm()
        {
            // Each page is created with the numeric index shown (0, 1, 2 and 4) and stored in the
            // field that SetControlStatus toggles later.
            this._PromoCustomerCondition = Utility.LoadCustomerPage(this, 0);
            this._PromoGoodsCondition = Utility.LoadGoodsConditionPage(this, 1);
            this._PromoGoodsContent = Utility.LoadGoodsContentPage(this, 2);
            this._PromoVIPCondition = Utility.LoadVipPage(this, 4);
            // Looks up the promotion type by the string form of SPromoTypeID, "3" by default.
            SpromoType = Regent.Common.Utility.GetSPromoExTypeByID(SPromoTypeID.ToString());
        }
        #endregion

        /// <summary>
        /// 重置
        /// </summary>
        public void Reset()
        {
            // Index 0 selects the first price type item, matching the default stored when nothing
            // else is chosen.
            this.cboxPrictType.SelectedIndex = 0;
            this.chkLoopCalculate.Checked = false;

            // Only the BillCount option is cleared, set to an empty string; the other option rows
            // keep their values.
            foreach (DataRow dRow in _DsMain.Tables["SPromoExProp"].Rows)
            {
                string controlType = ConvertService.ConvertToString(dRow["ControlType"]);
                string name = ConvertService.ConvertToString(dRow["Name"]);
                if (name.Equals("BillCount", StringComparison.OrdinalIgnoreCase))
                {
                    dRow["Value"] = "";
                }
            }
        }
        /// <summary>
        /// 提交编辑
        /// </summary>
        public void PostEditor()
        {
            // Commits a cell still being edited into the bound table, so CheckBeforeSave sees the
            // last typed value.
            this.gvPromo.PostEditor();
        }
        /// <summary>
        /// 保存前检查
        /// </summary>
        /// <returns></returns>
        public bool CheckBeforeSave()
        {
            // On failure the detail tab is brought to front so the grid with the missing values is
            // visible.
            if (!CheckPromoMathod())
            {
                Regent.Common.Utility.ShowMessage("请设置促销方式的促销金额和促销数量", "数据检查");
                this.tcDetail.SelectedTabPage = this.tpDetail;
                return false;
            }
            return true;
        }
        /// <summary>
        /// 显示明细数据
        /// </summary>
        public void ShowDetailData(DataSet ds)
        {
            // Binding raises DataSourceChanged, which sets the captions and hides SPromoID; the ds
            // argument is not used.
            this.dgPromo.DataSource = _DsMain.Tables["SPromoExSpType3"];

            // Options are applied after binding and read from the same SPromoExProp rows that
            // SetBillData writes.
            this.chkLoopCalculate.Checked = ConvertService.ConvertToBool(Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "LoopCalculate"));//循环计算
            this.cboxPrictType.SelectedIndex = ConvertService.ConvertToInt(Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceType"));//价格类型
        }
        /// <summary>
        /// 设置单据选项数据
        /// </summary>
        public void SetBillOptionData()
        { }
        #endregion
    }
}
