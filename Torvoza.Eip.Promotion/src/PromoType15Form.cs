/*
 * Edits the detail of one promotion type: grid rows keyed by VipGrade, MinAmount and MaxAmount,
 * each carrying a Discount and an IntegralAmount, plus one price-type option chosen in a combo
 * box. The constructor hands the form to a PromoRefinedAbstraction, and the IPromoImplementor
 * methods are where the form meets that bill workflow. ShowDetailData binds the SPromoExSpType15
 * table, which fires dgPromo_DataSourceChanged to install the VIP grade lookup and captions.
 * During editing, gvPromo_ValidatingEditor rejects any cell value that would repeat another row's
 * grade and amount range. CheckBeforeSave requires every field to be filled and nonzero, and
 * SetBillData writes the combo index back as the PriceType option.
 */
using static Torvoza.Controls.FormBill;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Regent.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Common;
using Torvoza.Fgs.Agent;
using System;
using System.Data;
using System.Windows.Forms;

namespace Torvoza.Eip
{
    /// <summary>
    /// VIP按金额折扣积分
    /// </summary>
    public partial class PromoType15Form : PromoMainForm, IPromoImplementor
    {

        /// <summary>
        /// 促销类型编号
        /// </summary>
        int _SPromoTypeID = 15;

        /// <summary>
        /// 模块编号,格式：字母+时间,设置业务档案confmake表
        /// </summary>
        string _ModuleID = "SpromoVipDiscountIntegralForAmount";

        private DevGridControl dgPromo;
        private DevGridView gvPromo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cboxPrictType;

        public PromoType15Form()
        {
            InitializeComponent();
            // The abstraction receives this form as its implementor, so the interface region below
            // is what it works through.
            _PromoAbstraction = new PromoRefinedAbstraction(this);
        }

        #region 界面

        private void PromoType15Form_Load(object sender, EventArgs e)
        {
            this.Shown += new EventHandler(PromoType15Form_Shown);

            dgPromo.DataSourceChanged += new EventHandler(dgPromo_DataSourceChanged);
            gvPromo.InitNewRow += new InitNewRowEventHandler(gvPromo_InitNewRow);
            gvPromo.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(gvPromo_ValidatingEditor);

            // The designer places the grid at y 27, below the price-type label and combo, so 40
            // pixels are taken from the tab page height to keep it under them.
            dgPromo.Height=tpDetail.Height-40;
            dgPromo.Width = tpDetail.Width;
        }

        void PromoType15Form_Shown(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// 编辑发生变化的处理
        /// </summary>
        private void dgPromo_DataSourceChanged(object sender, EventArgs e)
        {
            // Column setup runs only when a table is bound, but sorting is switched off in either
            // case.
            if (dgPromo.DataSource != null)
            {
                //列上的下拉列表
                if (!(gvPromo.Columns["VipGrade"].ColumnEdit is RepositoryItemLookUpEdit))
                {
                    RepositoryItemLookUpEdit ecVipGrade = new RepositoryItemLookUpEdit();
                    ecVipGrade.ShowFooter = false;
                    ecVipGrade.ShowHeader = false;
                    DataTable dt = VipGrade.SelectAll();
                    // For a grade "A1" with a null name the display text becomes "A1 : ", since
                    // ISNULL turns the missing name into an empty string.
                    dt.Columns.Add("DisplayCol", typeof(string), "VipGrade+' : '+ISNULL(VipGradeName,'')");
                    // The loop runs backwards because RemoveAt shifts the indexes of later
                    // columns.
                    for (int i = dt.Columns.Count - 1; i >= 0; i--)
                    {
                        if (dt.Columns[i].ColumnName != "VipGrade"
                            && dt.Columns[i].ColumnName != "VipGradeName"
                             && dt.Columns[i].ColumnName != "DisplayCol")
                        {
                            dt.Columns.RemoveAt(i);
                        }
                    }
                    ecVipGrade.DataSource = dt;
                    ecVipGrade.DisplayMember = "DisplayCol";
                    ecVipGrade.ValueMember = "VipGrade";
                    ecVipGrade.NullText = "";
                    ecVipGrade.PopulateColumns();

                    // Only DisplayCol stays visible in the popup, while VipGrade remains the
                    // stored value.
                    ecVipGrade.Columns["VipGrade"].Visible = false;
                    ecVipGrade.Columns["VipGradeName"].Visible = false;
                    // The text box is disabled so a grade can only be picked from the list.
                    ecVipGrade.TextEditStyle = TextEditStyles.DisableTextEditor;
                    gvPromo.Columns["VipGrade"].ColumnEdit = ecVipGrade;
                }
                gvPromo.Columns["SPromoID"].Visible = false;
                gvPromo.Columns["VipGrade"].Caption = "VIP卡等级";
                gvPromo.Columns["MinAmount"].Caption = "最小金额";
                gvPromo.Columns["MaxAmount"].Caption = "最大金额";
                gvPromo.Columns["Discount"].Caption = "折扣";
                gvPromo.Columns["IntegralAmount"].Caption = "积分";
                GenericCommon.GridViewBestFitColumns(gvPromo);
            }
            gvPromo.OptionsCustomization.AllowSort = false;
        }

        /// <summary>
        /// 检查方案是否符合要求
        /// </summary>
        /// <returns></returns>
        private bool CheckPromoMathod()
        {
            DataTable dt = dgPromo.DataSource as DataTable;
            // Select() without a filter skips deleted rows, so a table whose rows are all deleted
            // fails the check just like an empty one.
            if (!GenericCommon.IsHasRow(dt) || dt.Select().Length == 0)
            {
                return false;
            }
            string vipGrade = "";
            decimal minAmount = 0;
            decimal maxAmount = 0;
            decimal discount = 0;
            decimal integralAmount = 0;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)//如果已经删除，则不检查
                {
                    continue;
                }
                vipGrade = ConvertService.ConvertToString(dr["VipGrade"]);
                minAmount = ConvertService.ConvertToDecimal(dr["MinAmount"]);
                maxAmount = ConvertService.ConvertToDecimal(dr["MaxAmount"]);
                discount = ConvertService.ConvertToDecimal(dr["Discount"]);
                integralAmount = ConvertService.ConvertToDecimal(dr["IntegralAmount"]);

                // Any one empty or zero field fails the whole check; for example MinAmount 0 is
                // rejected, so no band can start at zero.
                if (vipGrade == ""
                    || minAmount == 0
                    || maxAmount == 0
                    || discount == 0
                    || integralAmount == 0)
                {
                    return false;
                }
            }
            return true;
        }

        private void SetControlStatus(bool edit)
        {
            // The grid is left out of the generic toggle; its editing is switched through the
            // view's Editable option instead.
            Control[] exceptContrl = new Control[] { dgPromo };
            GenericCommon.SetControlStatus(this.tpDetail.Controls, edit, exceptContrl);
            gvPromo.OptionsBehavior.Editable = edit;
            // _PromoCustomerCondition is set in LoadForm, which must therefore run before any
            // status change.
            _PromoCustomerCondition.SetControlStatus(edit);
        }

        private void gvPromo_InitNewRow(object sender, InitNewRowEventArgs e)
        {
        }

        private void gvPromo_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // A value that an earlier check already rejected is left as is.
            if (!e.Valid)
            {
                return;
            }
            string value = e.Value == null ? "" : e.Value.ToString();
            // The new value belongs to the focused column, so that column's name says which key
            // field to overlay.
            string fieldName = gvPromo.FocusedColumn.FieldName;
            bool isExist = IsExist(value, fieldName);
            if (isExist)
            {
                e.Valid = false;
                e.ErrorText = "VIP等级+最小金额+最大金额不能重复,请检查！";
            }
        }

        private bool IsExist(string value, string fieldName)
        {
            if (value.Trim() == "")
            {
                return false;
            }
            // The search works on a copy so the bound table is never changed by validation.
            DataTable dt = (dgPromo.DataSource as DataTable).Copy();
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow sourceRow = gvPromo.GetFocusedDataRow();
                // Copy keeps row order, so the focused row's index in the bound table finds the
                // same row in the copy; with no focused row a detached new row is used.
                int rowHandle = sourceRow == null ? -1 : (dgPromo.DataSource as DataTable).Rows.IndexOf(sourceRow);
                DataRow focusedRow = rowHandle >= 0 ? dt.Rows[rowHandle] : dt.NewRow();
                focusedRow["VipGrade"] = gvPromo.GetFocusedRowCellValue("VipGrade");
                focusedRow["MinAmount"] = gvPromo.GetFocusedRowCellValue("MinAmount");
                focusedRow["MaxAmount"] = gvPromo.GetFocusedRowCellValue("MaxAmount");
                // The pending value is not yet posted to the row, so it is laid over the current
                // cell values; for example changing MaxAmount of row (A, 100, 500) to 800 gives
                // the filter TRIM(VipGrade)='A' and MinAmount=100 and MaxAmount=800.
                focusedRow[fieldName] = value;
                // Single quotes in the grade are doubled so they stay literal inside the filter
                // expression.
                string filter = string.Format("TRIM(VipGrade)='{0}' and MinAmount={1} and MaxAmount={2}",
                ConvertService.ConvertToString(focusedRow["VipGrade"]).Trim().Replace("'", "''"), ConvertService.ConvertToDecimal(focusedRow["MinAmount"]), ConvertService.ConvertToDecimal(focusedRow["MaxAmount"]));

                if (rowHandle >= 0)
                {
                    // The edited row is taken out of the copy so it cannot match itself.
                    dt.Rows.Remove(focusedRow);
                }
                // Committing the copy drops rows still pending deletion, so only live rows can be
                // counted as duplicates.
                dt.AcceptChanges();
                DataRow[] rows = dt.Select(filter);
                if (rows.Length > 0)
                {
                    return true;
                }

            }
            return false;
        }

        #endregion

        #region IPromoImplementor 接口方法定义

        /// <summary>
        ///促销类型编号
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
        ///模块编号,格式：字母+时间,设置业务档案confmake表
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
        /// 在这里对绑定数据源以前的数据源加工
        /// </summary>
        /// <param name="ds"></param>
        public void SetBillData(DataSet ds)
        {
            // The combo's selected index is stored as the PriceType option in the main data set.
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceType", cboxPrictType.SelectedIndex);
        }

        /// <summary>
        /// 设置界面是否可以编辑 如果编辑=true;查看就是false
        /// </summary>
        public void SetControlStatus(FormBill.EditStatus currentEditStatus)
        {
            // Statuses other than View, Add and Modify leave the controls as they are.
            switch (currentEditStatus)
            {
                case FormBill.EditStatus.View:
                    SetControlStatus(false);
                    break;
                case FormBill.EditStatus.Add:
                    SetControlStatus(true);
                    break;
                case FormBill.EditStatus.Modify:
                    SetControlStatus(true);
                    break;
            }
        }

        /// <summary>
        /// 对界面控件的导航设置
        /// </summary>
        public void LoadForm()
        {
            // The customer condition page loaded here is the one SetControlStatus later enables or
            // disables.
            _PromoCustomerCondition = Utility.LoadCustomerPage(this, 0);
            SpromoType = Regent.Common.Utility.GetSPromoExTypeByID(SPromoTypeID.ToString());
        }
        /// <summary>
        /// 重置界面一些特殊数据
        /// </summary>
        public void Reset()
        {
            // Resetting selects the first of the three price types.
            this.cboxPrictType.SelectedIndex = 0;
        }

        /// <summary>
        /// 清空表格最后一行的编辑状态
        /// </summary>
        public void PostEditor()
        {
            // Posting the open editor pushes the last typed cell value into the table before
            // checks or saving read it.
            gvPromo.PostEditor();
        }

        /// <summary>
        /// 保存之前判断数据合法性
        /// </summary>
        public bool CheckBeforeSave()
        {
            // On failure the detail tab is brought to the front so the user sees the rows to fix.
            if (!CheckPromoMathod())
            {
                Regent.Common.Utility.ShowMessage("请设置VIP等级，积分倍数", "数据检查");
                tcDetail.SelectedTabPage = tpDetail;
                return false;
            }
            return true;
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="ds"></param>
        public void ShowDetailData(DataSet ds)
        {
            // Assigning the data source fires dgPromo_DataSourceChanged, which sets up the lookup
            // and column captions.
            dgPromo.DataSource = _DsMain.Tables["SPromoExSpType15"];
            // The stored PriceType is converted to an int and used directly as the combo index.
            this.cboxPrictType.SelectedIndex = ConvertService.ConvertToInt(Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceType"));
        }
        /// <summary>
        /// 绑定以前异常处理
        /// </summary>
        public void SetCustomRowCellEditType(CustomRowCellEditEventArgs e, GridView gvOptions)
        {
        }

        /// <summary>
        /// 绑定数据源以后对数据源的加工
        /// </summary>
        public void SetBillOptionData()
        {
        }

        #endregion
    }
}
