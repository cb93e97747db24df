/*
 * Edits a promotion that gives VIP customers cash back by payment method: its rows live in a grid
 * bound to the "SPromoExSpType21" table, and two options, the back mode and the rounding flag,
 * live in the "SPromoExProp" table. The host form drives it through the IPromoImplementor members.
 * LoadForm loads the customer-condition page and the promotion type. ShowDetailData binds the
 * grid, which fires dgPromo_DataSourceChanged to build the editors and captions, then reads both
 * options and reapplies the mode's column layout. SetBillData writes the options back, and
 * CheckBeforeSave validates each row by the chosen mode. _DsMain, tpDetail, tcDetail and
 * _PromoCustomerCondition are used here but not declared in this class.
 */
using static Torvoza.Controls.FormBill;
using System;
using System.Windows.Forms;
using Torvoza.Core;
using Torvoza.Common;
using DevExpress.XtraGrid.Columns;
using Torvoza.Controls;
using Regent.Common;
using System.Data;
using Regent.Generic;
using Aspose.Cells;
namespace Torvoza.Eip
{
    public partial class PromoType21Form : PromoMainForm, IPromoImplementor
    {
        /// <summary>
        /// Promotion type number, returned by SPromoTypeID and passed as text to
        /// GetSPromoExTypeByID in LoadForm.
        /// </summary>
        private int _SPromoTypeID = 21;
        private string _ModuleID = "SpromoSaleToCashByVip";
        /// <summary>
        /// One service client serves both the payment combo items and the check of typed payment
        /// IDs; each use fetches the full payment list again.
        /// </summary>
        Regent.Generic.WebServiceRegentGeneric wsRegentGeneric = new Regent.Generic.WebServiceRegentGeneric();
        public PromoType21Form()
        {
            InitializeComponent();
            // Hands this form to PromoRefinedAbstraction and keeps the result in the inherited
            // _PromoAbstraction field.
            _PromoAbstraction = new PromoRefinedAbstraction(this);
        }

        private void PromoType21Form_Load(object sender, EventArgs e)
        {
            // The grid and view handlers are attached here at Load rather than in the designer;
            // the Shown handler is empty.
            this.Shown += PromoType21Form_Shown;
            dgPromo.DataSourceChanged += dgPromo_DataSourceChanged;
            gvPromo.InitNewRow += gvPromo_InitNewRow;
            gvPromo.ValidatingEditor += gvPromo_ValidatingEditor;

            // Leaves 40 pixels above the grid for the mode combo and rounding checkbox; after
            // that, the grid's four-side anchor keeps it sized with the page.
            dgPromo.Height = tpDetail.Height - 40;
            dgPromo.Width = tpDetail.Width;
        }

        private void PromoType21Form_Shown(object sender, EventArgs e)
        {
        }

        private void dgPromo_DataSourceChanged(object sender, EventArgs e)
        {
            // With no data source the editor and caption setup is skipped, but sorting is still
            // switched off at the end.
            if (dgPromo.DataSource != null)
            {
                // The type check skips the rebuild when the column already has a combo box, so
                // rebinding does not fetch the payment list again.
                if (!(gvPromo.Columns["PaymentID"].ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemComboBox))
                {
                    DevExpress.XtraEditors.Repository.RepositoryItemComboBox riSGrade = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
                    gvPromo.Columns["PaymentID"].ColumnEdit = riSGrade;
                    Regent.Generic.WsRegentGeneric.RetailPayment[] AllRetailGrappMoney = wsRegentGeneric.GetRetailPaymentList();
                    if (AllRetailGrappMoney != null)
                    {
                        foreach (Regent.Generic.WsRegentGeneric.RetailPayment wrg in AllRetailGrappMoney)
                        {
                            // Items read "id：name" with a full-width colon, for example "3：Cash";
                            // gvPromo_ValidatingEditor splits on that same character to get the ID
                            // back, so both places must change together.
                            riSGrade.Items.Add(wrg.PaymentId + "：" + wrg.PaymentName);
                        }
                    }
                }

                // A lookup editor stores the VipGrade code in the cell while showing the combined
                // text.
                if (!(gvPromo.Columns["VipGrade"].ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit))
                {
                    DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riSGrade =
                        new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                    riSGrade.ShowFooter = false;
                    riSGrade.ShowHeader = false;
                    DataTable ds = Fgs.Agent.VipGrade.SelectAll();
                    // Expression column joins code and name, and ISNULL turns a missing name into
                    // empty text, so grade "A" with no name shows "A : ".
                    ds.Columns.Add("DisplayCol", typeof(string), "VipGrade+' : '+ISNULL(VipGradeName,'')");
                    // Walks the columns backward so that RemoveAt does not shift the indexes still
                    // to be visited; only the three needed columns remain.
                    for (int i = ds.Columns.Count - 1; i >= 0; i--)
                    {
                        if (ds.Columns[i].ColumnName != "VipGrade" && ds.Columns[i].ColumnName != "VipGradeName" && ds.Columns[i].ColumnName != "DisplayCol")
                        {
                            ds.Columns.RemoveAt(i);
                        }
                    }
                    riSGrade.DataSource = ds;
                    riSGrade.DisplayMember = "DisplayCol";
                    riSGrade.ValueMember = "VipGrade";
                    riSGrade.NullText = "";
                    // PopulateColumns builds the popup columns from the table; hiding two of them
                    // leaves DisplayCol as the only visible one.
                    riSGrade.PopulateColumns();
                    riSGrade.Columns["VipGrade"].Visible = false;
                    riSGrade.Columns["VipGradeName"].Visible = false;
                    riSGrade.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                    gvPromo.Columns["VipGrade"].ColumnEdit = riSGrade;
                }

                gvPromo.Columns["SPromoID"].Visible = false;

                gvPromo.Columns["VipGrade"].Caption = "VIP等级";
                gvPromo.Columns["PaymentID"].Caption = "付款方式编号";
                gvPromo.Columns["PaymentName"].Caption = "付款方式说明";
                gvPromo.Columns["BackMoneyScale"].Caption = "返现比例";
                gvPromo.Columns["MinMoney"].Caption = "开始金额";
                gvPromo.Columns["MaxMoney"].Caption = "结束金额";
                gvPromo.Columns["BackMoney"].Caption = "返现金额";


                // Best-fit runs after the captions are set, so the widths take the new caption
                // text into account.
                GenericCommon.GridViewBestFitColumns(gvPromo);
            }

            gvPromo.OptionsCustomization.AllowSort = false;
        }

        /// <summary>
        /// 检查促销方式
        /// </summary>
        /// <returns></returns>
        private bool CheckPromoMathod()
        {
            DataTable dtData = (DataTable)dgPromo.DataSource;
            // DataTable.Select() with no arguments leaves out deleted rows, so a table whose rows
            // are all deleted also fails here, with no message.
            if (!GenericCommon.IsHasRow(dtData) || dtData.Select().Length == 0)
            {
                return false;
            }

            string strOrgID = "";
            string strItemNum = "";
            decimal decDiscoutPrice = 0;
            decimal decMarkingPrice = 0;

            // Deleted rows are skipped because reading their fields throws.
            foreach (DataRow dr in dtData.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }

                // strOrgID holds the payment ID, strItemNum the VIP grade, decDiscoutPrice the
                // back ratio and decMarkingPrice the back amount.
                strOrgID = ConvertService.ConvertToString(dr["PaymentID"]);
                strItemNum = ConvertService.ConvertToString(dr["VipGrade"]);
                decDiscoutPrice = ConvertService.ConvertToDecimal(dr["BackMoneyScale"]);
                decMarkingPrice = ConvertService.ConvertToDecimal(dr["BackMoney"]);

                // Modes 0 and 2 need a non-zero ratio and mode 1 needs a non-zero amount. For
                // example, a mode-1 row with BackMoney 0 fails even if its ratio is set. MinMoney
                // and MaxMoney are not checked, and an index of -1 matches no case, so every row
                // passes.
                switch (cboxType.SelectedIndex)
                { 
                    case 0://按比例
                        if (strOrgID == "" || strItemNum == "" || decDiscoutPrice == 0)
                        {
                            // The message names the required fields, and the detail tab is
                            // selected so the grid is in view.
                            Regent.Common.Utility.ShowMessage("VIP等级、付款方式、返现比例", "数据检查");
                            tcDetail.SelectedTabPage = tpDetail;
                            return false;
                        }
                        break;
                    case 1://按金额
                        if (strOrgID == "" || strItemNum == "" || decMarkingPrice == 0)
                        {
                            Regent.Common.Utility.ShowMessage("VIP等级、付款方式、返现金额", "数据检查");
                            tcDetail.SelectedTabPage = tpDetail;
                            return false;
                        }
                        break;
                    case 2:
                        if (strOrgID == "" || strItemNum == "" || decDiscoutPrice == 0)
                        {
                            Regent.Common.Utility.ShowMessage("VIP等级、付款方式、返现比例", "数据检查");
                            tcDetail.SelectedTabPage = tpDetail;
                            return false;
                        }
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// 设置控件状态
        /// </summary>
        /// <param name="edit"></param>
        private void SetControlStatus(bool edit)
        {
            // The grid goes to GenericCommon.SetControlStatus in its own array next to the page
            // controls; row editing itself is switched on the view on the next line.
            Control[] ctrls = {dgPromo};
            GenericCommon.SetControlStatus(tpDetail.Controls, edit, ctrls);
            gvPromo.OptionsBehavior.Editable = edit;

            // _PromoCustomerCondition is set by LoadForm, so LoadForm has to run before any status
            // change.
            _PromoCustomerCondition.SetControlStatus(edit);
        }

        #region DataGridView控制

        /// <summary>
        /// 初始化新记录
        /// </summary>
        private void gvPromo_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            gvPromo.SetRowCellValue(e.RowHandle, "ConditionQuantity", 0);
            gvPromo.SetRowCellValue(e.RowHandle, "Surcharge", 0);
            gvPromo.SetRowCellValue(e.RowHandle, "Price", 0);
        }

        /// <summary>
        /// 单元格编辑完成检查
        /// </summary>
        private void gvPromo_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Does nothing when an earlier check has already rejected the value.
            if (e.Valid == false)
            {
                return;
            }

            string strValue = Convert.ToString(e.Value);
            bool isExistsSameRecord = GenericCommon.GridViewIsExistsSameRecord(gvPromo, new[] { "ConditionQuantity" }, strValue);
            if (isExistsSameRecord == true)
            {
                e.Valid = false;
                e.ErrorText = "数量(条件)不能重复,请检查！";
            }
            else if (gvPromo.FocusedColumn.FieldName == "PaymentID")
            {
                // An empty payment entry is accepted unchanged.
                if (Convert.ToString(gvPromo.EditingValue).Trim() != "")
                {
                    bool isT = false;
                    // Keeps the text before the full-width colon, so both the picked item "3：Cash"
                    // and a typed "3" give "3".
                    string paymentID = gvPromo.EditingValue.ToString().Trim().Split('：')[0].Trim();
                    string paymentName = "";
                    string doti = "";

                    Regent.Generic.WsRegentGeneric.RetailPayment[] AllRetailGrappMoney = wsRegentGeneric.GetRetailPaymentList();
                    foreach (Regent.Generic.WsRegentGeneric.RetailPayment wrg in AllRetailGrappMoney)
                    {
                        if (paymentID == wrg.PaymentId.ToString().Trim())
                        {
                            // paymentName takes the ID and doti the name; they go to the PaymentID
                            // and PaymentName cells.
                            paymentName = wrg.PaymentId.ToString();
                            doti = wrg.PaymentName.ToString();
                            isT = true;
                            break;
                        }
                    }
                    // An unknown ID rejects the edit, and the editor shows the error text.
                    if (!isT)
                    {
                        e.ErrorText = "没有此付款方式";
                        e.Valid = false;
                        return;
                    }
                    else
                    {
                        gvPromo.SetRowCellValue(gvPromo.FocusedRowHandle, "PaymentID",
                            paymentName);
                        gvPromo.SetRowCellValue(gvPromo.FocusedRowHandle, "PaymentName",
                            doti);
                        // Replaces the editor value with the bare ID, so the cell stores "3"
                        // rather than "3：Cash".
                        e.Value = paymentID;
                    }
                }
                else
                {
                    return;
                }

            }
        }
        #endregion

        private void cboxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgPromo.DataSource == null)
                return;

            // Mode 0 shows only the ratio; mode 1 shows the start amount, end amount and back
            // amount; mode 2 shows the start and end amounts with the ratio. Any other index
            // leaves the columns as they are.
            switch (cboxType.SelectedIndex)
            { 
                case 0://按比例
                    gvPromo.Columns["MinMoney"].Visible = false;
                    gvPromo.Columns["MaxMoney"].Visible = false;
                    gvPromo.Columns["BackMoney"].Visible = false;
                    gvPromo.Columns["BackMoneyScale"].Visible = true;
                    break;
                case 1://按金额
                    gvPromo.Columns["BackMoneyScale"].Visible = false;
                    gvPromo.Columns["MinMoney"].Visible = true;
                    gvPromo.Columns["MaxMoney"].Visible = true;
                    gvPromo.Columns["BackMoney"].Visible = true;
                    break;
                case 2:
                    gvPromo.Columns["BackMoneyScale"].Visible = false;
                    gvPromo.Columns["MinMoney"].Visible = true;
                    gvPromo.Columns["MaxMoney"].Visible = true;
                    gvPromo.Columns["BackMoney"].Visible = false;
                    gvPromo.Columns["BackMoneyScale"].Visible = true;
                    break;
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

        /// <summary>
        /// 设置数据
        /// </summary>
        public void SetBillData(DataSet ds)
        {
            // 保存促销项目的属性信息
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "BackMode", cboxType.SelectedIndex);
            // BackMode is saved as the combo index and DecimalRound as "1" or "0"; ShowDetailData
            // reads both back.
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "DecimalRound", chkDecimalRound.Checked ? "1" : "0");

        }

        /// <summary>
        /// 控制窗体状态
        /// </summary>
        /// <param name="currentEditStatus">当前状态</param>
        public void SetControlStatus(EditStatus currentEditStatus)
        {
            // States other than View, New and Modify leave the controls as they are.
            switch (currentEditStatus)
            {
                case EditStatus.View:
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
        /// 载入窗体
        /// </summary>
        public void LoadForm()
        {
            _PromoCustomerCondition = Utility.LoadCustomerPage(this, 0);

            // Looks up the promotion type by the type number turned into text.
            SpromoType = Regent.Common.Utility.GetSPromoExTypeByID(SPromoTypeID.ToString());
        }

        /// <summary>
        /// 重置
        /// </summary>
        public void Reset()
        {
            // Returns to ratio mode; the SelectedIndexChanged handler then adjusts the columns
            // once the grid is bound.
            cboxType.SelectedIndex = 0;
        }


        /// <summary>
        /// 结束编辑
        /// </summary>
        public void PostEditor()
        {
            // Commits the open cell so its value passes ValidatingEditor and reaches the bound
            // table.
            gvPromo.PostEditor();
        }

        /// <summary>
        /// 保存前检查数据合法性
        /// </summary>
        public bool CheckBeforeSave()
        {
            if (!CheckPromoMathod())
                return false;

            return true;
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        public void ShowDetailData(DataSet ds)
        {
            // Binding fires dgPromo_DataSourceChanged, so the editors and captions exist before
            // the mode's visibility is applied.
            dgPromo.DataSource = _DsMain.Tables["SPromoExSpType21"];

            // Setting the index fires the handler only when it changes, which is why the handler
            // is called directly below, for example when the saved mode is 0 and the combo already
            // shows 0.
            cboxType.SelectedIndex = ConvertService.ConvertToInt(Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "BackMode"));

            // Reads the flag that SetBillData stores as "1" or "0".
            chkDecimalRound.EditValue = ConvertService.ConvertToBool(Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "DecimalRound"));

            cboxType_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// 设置单元格类型
        /// </summary>
        /// <param name="e"></param>
        /// <param name="gvOptions"></param>
        public void SetCustomRowCellEditType(DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e, DevExpress.XtraGrid.Views.Grid.GridView gvOptions)
        {
        }


        public void SetBillOptionData()
        {
        }
        #endregion

    }
}
