/*
 * A form for promotion type 19 that edits a grid of per-VIP-grade rows (grade, discount limits,
 * discount, amount and points), a price-type choice, and option rows in the SPromoExProp table of
 * the inherited _DsMain data set. The host drives it through the IPromoImplementor methods.
 * LoadForm attaches the customer and goods condition pages, ShowDetailData binds the grid and
 * restores the price type, SetControlStatus toggles editing, and CheckBeforeSave and SetBillData
 * validate and write values back. Binding the grid fires dgPromo_DataSourceChanged, which installs
 * the grade lookup and the column captions. The birthday options share one encoding: the
 * BirthdayType row holds either month, day or a copied BirthdayBeforeAfter value, and three
 * methods move that value between the two rows.
 */
#region Using directives
using static Torvoza.Controls.FormBill;
using System.Collections.Generic;
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Locations;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout.Customization;

using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Regent.Common;
using Regent.Generic;
using Torvoza.Report.Core;
#endregion

namespace Torvoza.Eip
{
    /// <summary>
    /// 会员积分加倍促销方式
    /// </summary>
    public partial class PromoType19Form : Torvoza.Eip.PromoMainForm, IPromoImplementor
    {
        /// <summary>
        /// LoadForm passes this type number, as a string, to GetSPromoExTypeByID; the property
        /// setter can change it before that call.
        /// </summary>
        private int _SPromoTypeID = 19; //促销方案编号
        private string _ModuleID = "SpromoSpecialPolicy";

        public PromoType19Form()
        {
            InitializeComponent();

            // Creates the inherited _PromoAbstraction with this form as its argument, after
            // InitializeComponent, so the designer controls already exist at that point.
            _PromoAbstraction = new PromoRefinedAbstraction(this);
        }

        #region  初始化

        private void PromoType19Form_Load(object sender, EventArgs e)
        {
            #region 初始化买赠方法界面

            // These handlers are attached in Load rather than in the designer; if the grid were
            // bound before Load ran, the data-source handler would miss that bind and the grade
            // lookup and captions would not be applied.
            this.Shown += new EventHandler(PromoType19Form_Shown);
            this.dgPromo.DataSourceChanged += new EventHandler(dgPromo_DataSourceChanged);
            this.gvPromo.InitNewRow += new InitNewRowEventHandler(gvPromo_InitNewRow);
            this.gvPromo.ValidatingEditor += new BaseContainerValidateEditorEventHandler(gvPromo_ValidatingEditor);

            #endregion

            #region 初始化界面尺寸

            // The 40 pixels leave room above the grid for the price-type label and combo, which
            // sit at y 3 to 23, while the grid starts at y 27.
            dgPromo.Height = tpDetail.Height - 40;
            dgPromo.Width = tpDetail.Width;

            #endregion
        }

        private void PromoType19Form_Shown(object sender, EventArgs e)
        {
        }

        private void dgPromo_DataSourceChanged(object sender, EventArgs e)
        {
            // Column setup runs only while a table is bound, because the named columns exist only
            // then; sorting is switched off in either case.
            if (dgPromo.DataSource != null)
            {

                // The lookup is built only once; a later rebind finds the existing
                // RepositoryItemLookUpEdit and skips the grade query.
                if (!(gvPromo.Columns["VipGrade"].ColumnEdit is RepositoryItemLookUpEdit))
                {
                    RepositoryItemLookUpEdit editGrade = new RepositoryItemLookUpEdit();
                    editGrade.ShowFooter = false;
                    editGrade.ShowHeader = false;
                    DataTable dtGrade = VipGrade.SelectAll();
                    // The computed column shows grade A with name Gold as "A : Gold", and shows
                    // grade A with a null name as "A : ", since ISNULL substitutes an empty
                    // string.
                    dtGrade.Columns.Add("DisplayCol", typeof(string), "VipGrade+' : '+ISNULL(VipGradeName,'')");
                    // Walks the columns backwards so that RemoveAt does not shift the indexes
                    // still to be checked; only VipGrade, VipGradeName and DisplayCol remain.
                    for (int i = dtGrade.Columns.Count - 1; i >= 0; i--)
                    {
                        if (dtGrade.Columns[i].ColumnName != "VipGrade" &&
                            dtGrade.Columns[i].ColumnName != "VipGradeName" &&
                            dtGrade.Columns[i].ColumnName != "DisplayCol")
                        {
                            dtGrade.Columns.RemoveAt(i);
                        }
                    }
                    editGrade.DataSource = dtGrade;
                    editGrade.DisplayMember = "DisplayCol";
                    editGrade.ValueMember = "VipGrade";
                    editGrade.NullText = "";
                    editGrade.PopulateColumns();
                    // The popup shows only the combined text, while the cell stores the VipGrade
                    // value.
                    editGrade.Columns["VipGrade"].Visible = false;
                    editGrade.Columns["VipGradeName"].Visible = false;
                    editGrade.TextEditStyle = TextEditStyles.DisableTextEditor;
                    gvPromo.Columns["VipGrade"].ColumnEdit = editGrade;
                }

                gvPromo.Columns["SPromoID"].Visible = false;
                gvPromo.Columns["VipGrade"].Caption = "会员等级";
                gvPromo.Columns["Discount"].Caption = "会员折上折";
                gvPromo.Columns["DiscountAmount"].Caption = "生意额";
                gvPromo.Columns["Integral"].Caption = "积分";
                // DiscountUpLimit and DiscountDownLimit are not captioned here; the price-type
                // combo handler labels them.
                GenericCommon.GridViewBestFitColumns(gvPromo);
            }
            gvPromo.OptionsCustomization.AllowSort = false;
        }

        #endregion

        #region 检查促销方案

        /// <summary>
        /// 检查促销方案
        /// </summary>
        private bool CheckPromoMathod()
        {
            // The cast expects the grid to be bound to a DataTable, as ShowDetailData binds it.
            DataTable dtPromoMethod = (DataTable)dgPromo.DataSource;
            // Select() with no filter returns only current rows, so a table whose rows are all
            // marked deleted also fails the check.
            if (!GenericCommon.IsHasRow(dtPromoMethod) || dtPromoMethod.Select().Length == 0)
            {
                return false;
            }

            foreach (DataRow dr in dtPromoMethod.Rows)
            {
                // Deleted rows are skipped because reading their field values throws.
                if (dr.RowState == DataRowState.Deleted) continue;
                // Every remaining row needs all six fields non-empty after string conversion,
                // including both limit columns; a single blank field fails the whole check.
                if (ConvertService.ConvertToString(dr["VipGrade"]) == "" ||
                    ConvertService.ConvertToString(dr["DiscountUpLimit"]) == "" ||
                    ConvertService.ConvertToString(dr["DiscountDownLimit"]) == "" ||
                    ConvertService.ConvertToString(dr["Discount"]) == "" ||
                    ConvertService.ConvertToString(dr["DiscountAmount"]) == "" ||
                    ConvertService.ConvertToString(dr["Integral"]) == "")
                {
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region 界面状态

        /// <summary>
        /// 界面状态
        /// </summary>
        private void SetControlStatus(bool edit)
        {

            Control[] controls = new Control[] { dgPromo };
            GenericCommon.SetControlStatus(tpDetail.Controls, edit, controls);
            // Grid editing is set directly on the view.
            gvPromo.OptionsBehavior.Editable = edit;
            // Relies on LoadForm having already assigned both condition pages.
            _PromoCustomerCondition.SetControlStatus(edit);
            _PromoGoodsCondition.SetControlStatus(edit);
        }

        #endregion

        #region  促销方式界面编辑操作

        private void gvPromo_InitNewRow(object sender, InitNewRowEventArgs e)
        {
        }

        private void gvPromo_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (!e.Valid) return;
        }

        #endregion

        /// <summary>
        /// 吊牌价/实卖价 切换时更改列标题
        /// </summary>
        private void cboxPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The outer if has no braces, so the whole if/else is skipped while no table is bound;
            // ShowDetailData binds the grid before setting the index, so the captions can be
            // applied.
            if (dgPromo.DataSource != null)
                if (cboxPriceType.SelectedIndex == 0)
                {
                    // Index 0 is the first combo item; index 1, or any other index, takes the
                    // second set of captions.
                    gvPromo.Columns["DiscountUpLimit"].Caption = "实卖折扣上限";
                    gvPromo.Columns["DiscountDownLimit"].Caption = "实卖折扣下限";
                }
                else
                {
                    gvPromo.Columns["DiscountUpLimit"].Caption = "吊牌折扣上限";
                    gvPromo.Columns["DiscountDownLimit"].Caption = "吊牌折扣下限";
                }
        }

        #region 属性

        public int SPromoTypeID
        {
            get { return _SPromoTypeID; }
            set { _SPromoTypeID = value; }
        }

        public string ModuleID
        {
            get { return _ModuleID; }
            set { _ModuleID = value; }
        }

        #endregion

        #region IPromoImplementor 成员

        /// <summary>
        /// 保存前检查
        /// </summary>
        public bool CheckBeforeSave()
        {
            // On failure the detail tab is brought to the front, so the incomplete grid is visible
            // along with the message.
            if (!CheckPromoMathod())
            {
                Regent.Common.Utility.ShowMessage("促销方式设置不完整", "数据检查");
                tcDetail.SelectedTabPage = tpDetail;
                return false;
            }

            return true;
        }

        /// <summary>
        /// 设置表头信息
        /// </summary>
        public void SetBillData(DataSet ds)
        {
            // Stores the combo index, 0 or 1, as the DiscountPrice option that ShowDetailData
            // later reads back.
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "DiscountPrice", cboxPriceType.SelectedIndex);

            //提取选项中的生日往前/后
            bool bFindBirthdayFlag = false;
            string strBirthdayBeforeAfter = "";
            // Reads from _DsMain rather than the ds argument. A BirthdayType value other than
            // month or day marks an offset. The trimmed BirthdayBeforeAfter value is kept, and the
            // last such row wins.
            foreach (DataRow item in _DsMain.Tables["SPromoExProp"].Rows)
            {
                string name = ConvertService.ConvertToString(item["Name"]);
                if (name.Equals("BirthdayType", StringComparison.OrdinalIgnoreCase))
                {
                    if (ConvertService.ConvertToString(item["Value"]) != "month" &&
                        ConvertService.ConvertToString(item["Value"]) != "day")
                        bFindBirthdayFlag = true;
                }
                // For example, BirthdayType 5 with BirthdayBeforeAfter " 7 " leads to BirthdayType
                // being set to 7, while BirthdayType day leads to no write at all.
                if (name.Equals("BirthdayBeforeAfter", StringComparison.OrdinalIgnoreCase))
                    strBirthdayBeforeAfter = item["Value"].ToString().Trim();
            }

            //把生日往前/后的值放入生日当月/当天中
            if (bFindBirthdayFlag)
                Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "BirthdayType", strBirthdayBeforeAfter);

        }

        /// <summary>
        /// 设置界面
        /// </summary>
        /// <param name="currentEditStatus"></param>
        public void SetControlStatus(Torvoza.Controls.FormBill.EditStatus currentEditStatus)
        {
            // Browse makes the page read-only and New and Edit make it editable; any other status
            // leaves the controls as they are.
            switch (currentEditStatus)
            {
                case EditStatus.Browse:
                    SetControlStatus(false);
                    break;
                case EditStatus.New:
                    SetControlStatus(true);
                    break;
                case EditStatus.Edit:
                    SetControlStatus(true);
                    break;
            }
        }

        /// <summary>
        /// 窗体载入
        /// </summary>
        public void LoadForm()
        {
            // Assigns the two condition pages that SetControlStatus later toggles, so LoadForm
            // must run before any status change.
            _PromoCustomerCondition = Utility.LoadCustomerPage(this, 0);
            _PromoGoodsCondition = Utility.LoadGoodsConditionPage(this, 1);
            SpromoType = Regent.Common.Utility.GetSPromoExTypeByID(SPromoTypeID.ToString());
        }

        /// <summary>
        /// 重置
        /// </summary>
        public void Reset()
        {
            // Setting the index can raise SelectedIndexChanged, which only relabels columns while
            // a table is bound.
            cboxPriceType.SelectedIndex = 0;

            // Every RadioGroup option row goes back to day and every SpinEdit row is emptied,
            // whatever its name.
            foreach (DataRow dr in _DsMain.Tables["SPromoExProp"].Rows)
            {
                string controlType = ConvertService.ConvertToString(dr["ControlType"]);
                string name = ConvertService.ConvertToString(dr["Name"]);
                /// 生日设置
                if (controlType.Equals("RadioGroup", StringComparison.OrdinalIgnoreCase))
                {
                    dr["Value"] = "day";
                }

                /// 需要下月送 生日久靠前靠后
                if (controlType.Equals("SpinEdit", StringComparison.OrdinalIgnoreCase))
                {
                    dr["Value"] = "";
                }
            }
        }

        /// <summary>
        /// 各个界面PostEditor
        /// </summary>
        public void PostEditor()
        {
            // Commits the value of an open grid cell editor to the bound row, so that checks and
            // saves see it.
            gvPromo.PostEditor();
        }

        /// <summary>
        /// 显示单据详细数据
        /// </summary>
        public void ShowDetailData(DataSet ds)
        {
            // Binding raises DataSourceChanged, which sets up the grade lookup and captions before
            // the price type is restored.
            dgPromo.DataSource = _DsMain.Tables["SPromoExSpType19"];
            /// 价格计算类型
            cboxPriceType.SelectedIndex = ConvertService.ConvertToInt(Utility.GetPromoOptionEx(_DsMain.Tables["SPromoExProp"], "DiscountPrice"));
        }

        /// <summary>
        /// 自定义参数
        /// </summary>
        public void SetCustomRowCellEditType(CustomRowCellEditEventArgs e, GridView gvOptions)
        {
            // Runs for each options-grid cell: ControlType picks the editor and Name picks the
            // option row.
            string controlType = ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "ControlType"));
            string name = ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "Name"));

            if (controlType.Equals("RadioGroup", StringComparison.OrdinalIgnoreCase))
            {
                // Each RadioGroup row gets a new radio group, but only the birthdaytype row
                // receives items.
                e.RepositoryItem = new RepositoryItemRadioGroup();
                /// 属于优惠期限中的控件
                if (name.ToLower() == "birthdaytype")
                {
                    string[] radioColValue = new String[] { "month", "day" };
                    string[] radioColCaption = new String[] { "生日当月", "生日当日" };
                    RadioGroupItem[] radioGroup = new RadioGroupItem[radioColValue.Length];
                    for (int i = 0; i < radioColCaption.Length; i++)
                    { radioGroup[i] = new RadioGroupItem(radioColValue[i], radioColCaption[i]); }
                    ((RepositoryItemRadioGroup)e.RepositoryItem).Items.AddRange(radioGroup);

                    /// 当生日往前往后存的是指/天时 清零
                    DataRow drFind = GenericObject.GetDataRowByDataTableSelect(_DsMain.Tables["SPromoExProp"], string.Format("Name = '{0}'", name));
                    // When BirthdayType already holds month or day, a non-zero BirthdayBeforeAfter
                    // is cleared, so only one of the two rows carries a birthday setting.
                    if (drFind != null)
                        if (ConvertService.ConvertToString(drFind["Value"]) == "month" ||
                            ConvertService.ConvertToString(drFind["Value"]) == "day")
                        {
                            drFind = GenericObject.GetDataRowByDataTableSelect(_DsMain.Tables["SPromoExProp"], string.Format("Name = '{0}'", "BirthdayBeforeAfter"));
                            if (drFind != null && ConvertService.ConvertToInt(drFind["Value"]) != 0)
                                Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "BirthdayBeforeAfter", "");
                        }
                }
            }
            else if (controlType.Equals("SpinEdit", StringComparison.OrdinalIgnoreCase))
            {
                ((RepositoryItemBaseSpinEdit)e.RepositoryItem).Buttons.RemoveAt(0);
                (((RepositoryItemBaseSpinEdit)e.RepositoryItem).Mask).MaskType = MaskType.RegEx;
                (((RepositoryItemBaseSpinEdit)e.RepositoryItem).Mask).EditMask = @"\d*";

                /// 需要下月送 生日久靠前靠后
                if (name.Equals("BirthdayBeforeAfter", StringComparison.OrdinalIgnoreCase))
                {
                    // A non-zero BirthdayBeforeAfter, for example 3, is copied into BirthdayType,
                    // which then holds neither month nor day.
                    DataRow drFind = GenericObject.GetDataRowByDataTableSelect(_DsMain.Tables["SPromoExProp"], string.Format("Name = '{0}'", name));
                    if (drFind != null && ConvertService.ConvertToInt(drFind["Value"]) != 0)
                    {
                        Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "BirthdayType", drFind["Value"]);
                    }
                }
            }
        }

        /// <summary>
        /// The reverse of SetBillData: it moves an offset stored in BirthdayType back into
        /// BirthdayBeforeAfter, and leaves both rows untouched when BirthdayType is month or day.
        /// </summary>
        public void SetBillOptionData()
        {
            //提取选项中 生日当月/当日
            bool bFindBirthdayFlag = false;
            string strBirthdayBeforeAfter = "";
            // Collects a BirthdayType value other than month or day; if several rows match, the
            // last one wins.
            foreach (DataRow item in _DsMain.Tables["SPromoExProp"].Rows)
            {
                string controlType = ConvertService.ConvertToString(item["ControlType"]);
                string name = ConvertService.ConvertToString(item["Name"]);
                if (name.Equals("BirthdayType", StringComparison.OrdinalIgnoreCase))
                    if (ConvertService.ConvertToString(item["Value"]) != "month" &&
                        ConvertService.ConvertToString(item["Value"]) != "day")
                    {
                        strBirthdayBeforeAfter = ConvertService.ConvertToString(item["Value"]);
                        bFindBirthdayFlag = true;
                    }
            }

            //把生日往前/后的值放入生日当月/当天中
            if (bFindBirthdayFlag)
            {
                // Writes the value directly into each BirthdayBeforeAfter row, so BirthdayType 3
                // makes BirthdayBeforeAfter 3.
                foreach (DataRow item in _DsMain.Tables["SPromoExProp"].Rows)
                {
                    string name = ConvertService.ConvertToString(item["Name"]);
                    if (name.Equals("BirthdayBeforeAfter", StringComparison.OrdinalIgnoreCase))
                        item["Value"] = strBirthdayBeforeAfter;
                }
            }
        }

        #endregion
    }
}
