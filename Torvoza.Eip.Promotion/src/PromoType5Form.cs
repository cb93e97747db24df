/*
 * Edits one kind of promotion, whose rules are rows of a condition amount and a discount in the
 * SPromoExSpType5 table, plus two options (loop calculation and price type) kept in the
 * SPromoExProp table. The constructor builds the controls and hands this form to a
 * PromoRefinedAbstraction, and Load attaches the grid handlers. ShowDetailData binds the grid and
 * copies the two options into the checkbox and combo, and SetBillData writes them back.
 * CheckBeforeSave rejects missing or zero rules, and SetControlStatus turns the edit status into
 * control editability. Column captions are applied only when DataSource is assigned after Load has
 * attached DataSourceChanged.
 */
using static Torvoza.Controls.FormBill;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using DevExpress.XtraEditors.Controls;
using Regent.Windows;
using DevExpress.XtraEditors.Repository;

namespace Torvoza.Eip
{
    /// <summary>
    /// 满金额折扣窗体类
    /// </summary>
    public partial class PromoType5Form : PromoMainForm, IPromoImplementor
    {
        /// <summary>
        /// The promotion type number for this form; LoadForm passes it as a string to
        /// GetSPromoExTypeByID to look up the type name.
        /// </summary>
        private int _SPromoTypeID = 5;
        private string _ModuleID = "SpromoDiscountAfterBuyForBill";

        public PromoType5Form()
        {
            InitializeComponent();

            // This comes after InitializeComponent, so every control already exists when this form
            // is handed to the abstraction.
            _PromoAbstraction = new PromoRefinedAbstraction(this);
        }

        #region Events

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void PromoType5Form_Load(object sender, EventArgs e)
        {
            Shown += PromoType5Form_Shown;
            dgPromo.DataSourceChanged += dgPromo_DataSourceChanged;
            gvPromo.InitNewRow += gvPromo_InitNewRow;
            gvPromo.ValidatingEditor += gvPromo_ValidatingEditor;

            // Fills the tab page below the option row, which sits near the top edge; for example,
            // a 400-pixel-high page gives a 360-pixel grid. The Anchor setting then keeps it
            // resizing with the page.
            dgPromo.Height = tpDetail.Height - 40;
            dgPromo.Width = tpDetail.Width;
        }

        /// <summary>
        /// 窗体显示完成
        /// </summary>
        void PromoType5Form_Shown(object sender, EventArgs e)
        {
        }

        void dgPromo_DataSourceChanged(object sender, EventArgs e)
        {
            // Assigning null also raises this event, and the bound table has no columns then. A
            // non-null table must contain all four named columns, or the column lookup returns
            // null.
            if (dgPromo.DataSource != null)
            {
                gvPromo.Columns["SPromoID"].Visible = false;
                gvPromo.Columns["Surcharge"].Visible = false;
                gvPromo.Columns["ConditionAmount"].Caption = "金额(条件)";
                gvPromo.Columns["Discount"].Caption = "折扣";
                // Runs after the captions change, so the widths fit the new captions.
                GenericCommon.GridViewBestFitColumns(gvPromo);
            }

            //禁用排序
            gvPromo.OptionsCustomization.AllowSort = false;
        }

        #endregion

        #region Function

        /// <summary>
        /// 检查促销方式
        /// </summary>
        private bool CheckPromoMathod()
        {
            DataTable dt = (DataTable)dgPromo.DataSource;
            // With no filter, Select returns only current rows and leaves out deleted ones. A
            // table whose rows are all marked deleted therefore fails here, as an empty one does.
            if (!dt.IsHasRow() || dt.Select().Length == 0)
            {
                return false;
            }
            decimal amount = 0;
            decimal discount = 0;

            foreach (DataRow row in dt.Rows)
            {
                // Reading fields of a deleted row throws, so such rows are skipped.
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }

                amount = row["ConditionAmount"].ConvertToDecimal();
                discount = row["Discount"].ConvertToDecimal();

                // One zero in any row fails the whole check; for example, rows (100, 0.9) and
                // (200, 0) return false. New rows start at zero, so the user must fill in both
                // cells of each.
                if (amount == 0 || discount == 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 设置控件编辑状态
        /// </summary>
        private void SetControlStatus(bool edit)
        {
            //排除的控件
            Control[] exludes = new Control[]
                                {
                                dgPromo 
                                };
            // The grid is left out here because its editability is set through
            // OptionsBehavior.Editable below.
            GenericCommon.SetControlStatus(tpDetail.Controls, edit, exludes);

            //设置GridView的编辑状态
            gvPromo.OptionsBehavior.Editable = edit;

            // These condition pages are created in LoadForm, so LoadForm must run before any
            // status change.
            _PromoCustomerCondition.SetControlStatus(edit);
            _PromoVIPCondition.SetControlStatus(edit);
        }

        #endregion

        #region IPromoImplementor 成员

        /// <summary>
        /// 促销方式ID
        /// </summary>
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

        /// <summary>
        /// 模块标志 用于标志不同模块的特殊设置
        /// </summary>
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

        /// <summary>
        /// 设置表格数据
        /// </summary>
        /// <param name="ds">数据源</param>
        public void SetBillData(DataSet ds)
        {
            //设置促销方式可选参数
            //--循环计算
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "LoopCalculate", chkLoopCalculate.Checked ? "1" : "0");
            // Both options go into the SPromoExProp table of _DsMain, not into ds. LoopCalculate
            // is stored as "1" or "0", and PriceType as the combo index, 0 or 1 for the two
            // entries (or -1 if nothing is selected).
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceType", cboxPrictType.SelectedIndex);
        }

        /// <summary>
        /// 设置控件编辑状态
        /// </summary>
        /// <param name="currentEditStatus">当前编辑状态</param>
        public void SetControlStatus(FormBill.EditStatus currentEditStatus)
        {
            // Any other status leaves the controls as they are.
            switch (currentEditStatus)
            {
                case FormBill.EditStatus.Browse:
                    SetControlStatus(false);
                    break;
                case FormBill.EditStatus.New:

                    SetControlStatus(true);

                    break;
                case FormBill.EditStatus.Modify:

                    SetControlStatus(true);
                    break;
            }
        }

        /// <summary>
        /// 加载窗体，各窗体自己实现
        /// </summary>
        public void LoadForm()
        {
            _PromoCustomerCondition = Utility.LoadCustomerPage(this, 0);

            //载入VIP条件
            _PromoVIPCondition = Utility.LoadVipPage(this, 2);

            //载入类型名称
            SpromoType = Regent.Common.Utility.GetSPromoExTypeByID(SPromoTypeID.ToString());
        }

        /// <summary>
        /// 新增数据重置
        /// </summary>
        public void Reset()
        {
            //价格类型
            cboxPrictType.SelectedIndex = 0;

            //循环计算默认为不选
            chkLoopCalculate.Checked = false;

            // Clears Value on every option row whose ControlType is RadioGroup, in any letter
            // case. Other option rows keep their values.
            foreach (DataRow rowProp in _DsMain.Tables["SPromoExProp"].Rows)
            {
                string type = rowProp["ControlType"].ConvertToString();
                
                if (type.Equals("RadioGroup", StringComparison.OrdinalIgnoreCase))
                {
                    rowProp["Value"] = "";
                }
            }
        }

        /// <summary>
        /// 提交（当用户点击新增、修改、删除等操作时执行）
        /// </summary>
        public void PostEditor()
        {
            // Commits the value still in the active cell editor to its row, so that checks and
            // saves see the text the user typed.
            gvPromo.PostEditor();
        }

        /// <summary>
        /// 检查保存之前的数据是否符合要求
        /// </summary>
        /// <returns></returns>
        public bool CheckBeforeSave()
        {
            //检查促销方式
            if (!CheckPromoMathod())
            {
                Regent.Common.Utility.ShowMessage("请设置促销方式的条件金额和促销折扣", "数据检查");
                // Switches to the detail tab so the grid holding the bad rows is in view.
                tcDetail.SelectedTabPage = tpDetail;
                return false;
            }

            return true;
        }

        /// <summary>
        /// 显示详细窗体数据
        /// </summary>
        public void ShowDetailData(DataSet ds)
        {
            //显示促销方式数据
            dgPromo.DataSource = _DsMain.Tables["SPromoExSpType5"];

            //显示可选参数
            //显示循环计算
            chkLoopCalculate.Checked = Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"],"LoopCalculate").ConvertToBool();

            // Reads back the index that SetBillData stored, so the combo returns to the same
            // entry.
            cboxPrictType.SelectedIndex = Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceType").ConvertToInt();
        }

        /// <summary>
        /// 设置RepositoryItem属性
        /// </summary>
        /// <param name="e">行列编辑事件</param>
        /// <param name="gvOptions">可选参数GridView</param>
        public void SetCustomRowCellEditType(CustomRowCellEditEventArgs e, GridView gvOptions)
        {
            // Runs for each cell of the options grid and picks the editor from that row's
            // ControlType and Name.
            string type = gvOptions.GetRowCellValue(e.RowHandle, "ControlType").ConvertToString();
            string name = gvOptions.GetRowCellValue(e.RowHandle, "Name").ConvertToString();

            if (type.Equals("RadioGroup", StringComparison.OrdinalIgnoreCase))
            {
                e.RepositoryItem = new RepositoryItemRadioGroup();
                // Lower-casing the name lets any casing of birthdaytype match. The stored values
                // are "month" and "day", and the paired texts are what the user sees. The two
                // arrays must stay the same length, because the loop walks texts but indexes ids.
                if (name.ToLower() == "birthdaytype")
                {
                    string[] ids = new string[] {"month", "day" };
                    string[] texts = new string[] {"生日当月", "生日当日" };
                    RadioGroupItem[] items = new RadioGroupItem[ids.Length];
                    for (int i = 0; i < texts.Length; i++)
                    {
                        items[i] = new RadioGroupItem(ids[i], texts[i]);
                    }
                    ((RepositoryItemRadioGroup)e.RepositoryItem).Items.AddRange(items);
                }
            }
        }

        public void SetBillOptionData()
        {
        }



        #endregion

        void gvPromo_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // Zeros here make a new row fail CheckPromoMathod until both the amount and the
            // discount are set.
            gvPromo.SetRowCellValue(e.RowHandle, "ConditionAmount", 0);
            gvPromo.SetRowCellValue(e.RowHandle, "Discount", 0);
            gvPromo.SetRowCellValue(e.RowHandle, "Surcharge", 0);
        }

        void gvPromo_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // An earlier validation has already rejected the value, so no duplicate check is
            // needed.
            if (!e.Valid)
            {
                //非法值不处理
                return;
            }
            string value = Convert.ToString(e.Value);
            // The edited value, as a string, is looked up in the ConditionAmount column. For
            // example, entering 100 when a row already holds 100 is rejected.
            bool IsExistsSameRecord = GenericCommon.GridViewIsExistsSameRecord(gvPromo, new string[] { "ConditionAmount" }, value);
            if (IsExistsSameRecord)
            {
                e.Valid = false;
                e.ErrorText = "金额(条件)不能重复,请检查！";
            }
        }
    }
}
