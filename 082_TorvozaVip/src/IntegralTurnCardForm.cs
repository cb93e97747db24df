/*
 * A Windows Forms bill screen that records moving an integral amount from one VIP card (the out
 * card) to another (the in card). The list tab is filled by btnFind from the filter control.
 * Focusing a grid row calls ShowData, which loads that bill into _DsMain, whose single main-table
 * row is bound to the edit controls. Toolbar handlers move the form between the Select, AddNew and
 * Modify states through SetControlStatus, and Save runs CheckBeforeSave before passing _DsMain to
 * IntegralTurnCard.Save. The card Validating handlers fill in names and usable integral, and
 * seTurnInIntegral_Validating works out the out card's balance after the transfer.
 */
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraEditors;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using Torvoza.Vip.Agent;
using Regent;
using Regent.Generic;
using Regent.Common;
using Regent.Print;
using LanguageManager = Torvoza.Eip.LanguageManager;
using CustomerVip = Torvoza.Vip.Agent.CustomerVip;
using Generic = Torvoza.Fgs.Agent.Generic;

namespace Torvoza.Vip
{
    /// <summary>
    /// Shows one IntegralTurnCard bill at a time. The grid, tab control, toolbar images and
    /// DataSource used here are not declared in this class, so they come from FormBillNormal.
    /// </summary>
    public class IntegralTurnCardForm : FormBillNormal
    {
        /// <summary>
        /// Holds the bill shown on the edit tab. It is created on the first ShowData call and bound
        /// once by SetDataBinding, so later loads copy rows into the same table instead of
        /// replacing it, which keeps the bindings valid.
        /// </summary>
        private DataSet _DsMain;
        #region 自动生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Tool Bar　管理器
        /// </summary>
        private ToolbarManager _BarManager = null;
        //主表名
        private string BILLID = "IntegralTurnCardID";
        /// <summary>
        /// Used both as the table name inside the DataSets returned by IntegralTurnCard and as the
        /// server table name passed to the posted checks.
        /// </summary>
        private string MAINTABLE = "IntegralTurnCard";
        /// <summary>
        /// Key passed to AccessRightManager, which decides which toolbar items this user may use.
        /// </summary>
        private string ModuleID = "IntegralTurnCard";
        #endregion
        private IntegralTurnCardFilter integralTurnCardFilter1;
        private SimpleButton btnFind;
        private MemoEdit txtRemark;
        private SpinEdit seTurnInIntegral;
        private TextEdit txtTurnInCard;
        private TextEdit txtTurnOutCard;
        private CheckEdit chkPosted;
        private DateEdit deDate;
        private TextEdit txtManual_Id;
        private TextEdit txtIntegralTurnCardID;
        /// <summary>
        /// Service client asked, during card validation and in CheckBeforeSave, whether Customer
        /// has a CustomerGroup column and what the VipAmountByPwd option is set to.
        /// </summary>
        private Regent.Generic.WebServiceRegentGeneric wsRegentGeneric = new Regent.Generic.WebServiceRegentGeneric();
        private Regent.Generic.WebServiceRegentModule wsRegentModule = new Regent.Generic.WebServiceRegentModule();
        /// <summary>
        /// Holds the out card's usable integral minus the amount to transfer. The designer hides it
        /// together with its label.
        /// </summary>
        private TextEdit txtTurnEndIntegral;
        /// <summary>
        /// Read-only usable integral of the out card. CheckBeforeSave and
        /// seTurnInIntegral_Validating use it as the upper limit for the transfer amount.
        /// </summary>
        private TextEdit txtJiFenAmountOut;
        private TextEdit txtJiFenAmountIn;
        private TextEdit txtInName;
        private TextEdit txtOutName;
        private PanelControl panelControl2;
        private PanelControl panelControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        public IntegralTurnCardForm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Handlers for the inherited grid are attached after InitializeComponent, once the
            // grid controls exist.
            this.devGridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.devGridView1_FocusedRowChanged);
            this.devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
        }
        void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            // Maps the list table's column names to the grid headings. It is rebuilt on every data
            // source change, because Find and BillListAddNewRow each supply a new table.
            Dictionary<string, string> dicnCption = new Dictionary<string, string>() 
              { {BILLID, "单号"},{"IntegralTurnCard_Date", "日期"},{"Manual_Id", "手工单号"},{"TurnOutCard", "转出卡号"},
                {"TurnInCard","转入卡号"},{"Remark","备注"}
              };

            LanguageManager.GridViewSetCaption(this.devGridView1, "", dicnCption, true);
            GenericCommon.GridViewBestFitColumns(this.devGridView1);
        }

        //当选择的行改变时显示数据
        private void devGridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The focused row can be null, for example when the list is empty, so no reload
            // happens then.
            if (this.devGridView1.GetFocusedDataRow() != null)
            {
                this.ShowData("");
            }
        }

        //条件按id，显示数据
        private void ShowData(string id)
        {
            String keyValue = "";
            if (!string.IsNullOrEmpty(id))
            {
                keyValue = id;
            }
            else if (this.devGridView1.RowCount > 0)
            {
                keyValue = ConvertService.ConvertToString(this.devGridView1.GetFocusedDataRow()[BILLID]);
            }
            DataSet dsTemp = IntegralTurnCard.SelectByID(keyValue);

            // On the first call there is no table to bind to yet, so the fetched DataSet is copied
            // and bound. After that, only rows are changed.
            if (this._DsMain == null || this._DsMain.Tables[MAINTABLE] == null)
            {
                this._DsMain = dsTemp.Copy();
                this.SetDataBinding();
            }
            else
            {
                // If the bill was found, the bound table gets exactly one row (created if it is
                // missing), and row 0 is refreshed from the fetched row. If nothing was found, the
                // rows are cleared so the editors show nothing.
                if (dsTemp.Tables[MAINTABLE].Rows.Count > 0)
                {
                    if (this._DsMain.Tables[MAINTABLE].Rows.Count == 0)
                    {
                        DataRow dr = this._DsMain.Tables[MAINTABLE].NewRow();
                        this._DsMain.Tables[MAINTABLE].Rows.Add(dr);
                    }
                    GenericCommon.CopyDataRow(this._DsMain.Tables[MAINTABLE].Rows[0], dsTemp.Tables[MAINTABLE].Rows[0]);
                }
                else
                {
                    this._DsMain.Tables[MAINTABLE].Rows.Clear();
                }
            }


            // The card boxes already hold the values of the bound row, so the usable integral is
            // looked up for each card that has a number. An empty card shows 0.00; a usable value
            // of 120.5 shows as "120.50".
            decimal shengyjifenTemp = 0;
            if (!string.IsNullOrEmpty(txtTurnOutCard.Text))
            {
                shengyjifenTemp = CustomerVip.GetUsableIntegral(txtTurnOutCard.Text);
            }
            txtJiFenAmountOut.Text = shengyjifenTemp.ToString("0.00");

            decimal tuihuojifenTemp = 0;
            if (!string.IsNullOrEmpty(txtTurnInCard.Text))
            {
                tuihuojifenTemp = CustomerVip.GetUsableIntegral(txtTurnInCard.Text);
            }
            txtJiFenAmountIn.Text = tuihuojifenTemp.ToString("0.00");


            this.ShowOperatInfo();
            // Marks the loaded row as unchanged. ToolbarCancel_Click's RejectChanges then falls
            // back to this state.
            this._DsMain.AcceptChanges();
        }
        //数据绑定
        private void SetDataBinding()
        {
            DataTable dtTemp = this._DsMain.Tables[MAINTABLE];
            //主档
            this.txtIntegralTurnCardID.DataBindings.Add("EditValue", dtTemp, BILLID);
            this.txtManual_Id.DataBindings.Add("EditValue", dtTemp, "Manual_Id");
            this.deDate.DataBindings.Add("EditValue", dtTemp, "IntegralTurnCard_Date");
            this.chkPosted.DataBindings.Add("EditValue", dtTemp, "Posted");
            this.txtTurnOutCard.DataBindings.Add("EditValue", dtTemp, "TurnOutCard");
            this.txtTurnInCard.DataBindings.Add("EditValue", dtTemp, "TurnInCard");
            this.seTurnInIntegral.DataBindings.Add("EditValue", dtTemp, "TurnInIntegral");
            this.txtRemark.DataBindings.Add("EditValue", dtTemp, "Remark");
        }
        //显示新增修改人信息
        private void ShowOperatInfo()
        {
            // Passes the main table and the current edit state to the shared helper, which shows
            // who created and changed the bill.
            BusinessCommon.BillShowOperatInfo(this._BarManager, this._DsMain.Tables[MAINTABLE], this.CurrentEditStatus);
        }
        /// <summary>
        /// The order matters: ToolbarSetting creates _BarManager, which InitStatusBar and
        /// SetControlStatus both use. The form opens in Select state on the list tab.
        /// </summary>
        private void RechargeTurnCardForm_Load(object sender, EventArgs e)
        {
            this.ToolbarSetting();
            this.InitControls();
            this.InitStatusBar();
            this.SetControlStatus(EditStatus.Select);

            this.xtraTabControl1.SelectedTabPageIndex = 0;
        }
        //工具栏设置
        private void ToolbarSetting()
        {
            // Access rights are applied to the toolbar before the click handlers are attached.
            this._BarManager = new ToolbarManager(this.barNavigation, this.imageList1, this.barStatus);
            this._BarManager.InitToolbarNormal2();
            AccessRightManager.SetAccessRight(this._BarManager, ModuleID);
            //attach events.
            this._BarManager.GetBarItem(ToolbarItems.Save).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarSave_Click);
            this._BarManager.GetBarItem(ToolbarItems.New).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarNew_Click);
            this._BarManager.GetBarItem(ToolbarItems.Modify).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarModify_Click);
            this._BarManager.GetBarItem(ToolbarItems.Delete).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarDelete_Click);
            this._BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarCancel_Click);
            this._BarManager.GetBarItem(ToolbarItems.Post).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarPost_Click);
            this._BarManager.GetBarItem(ToolbarItems.Print).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarPrint_Click);
            // The Print button's drop-down menu, if there is one, is expected to hold Print as
            // item 0 and Print Design as item 1.
            DevExpress.XtraBars.PopupMenu currentPopupMenu = (DevExpress.XtraBars.PopupMenu)((DevExpress.XtraBars.BarButtonItem)this._BarManager.GetBarItem(ToolbarItems.Print)).DropDownControl;
            if (currentPopupMenu != null)
            {
                currentPopupMenu.ItemLinks[0].Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarPrint_Click);//打印
                currentPopupMenu.ItemLinks[1].Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarPrintDesign_Click);//打印设计
            }
        }
        //设置控件的格式
        private void InitControls()
        {
        }
        //初始化状态条
        private void InitStatusBar()
        {
            BusinessCommon.BillInitStatusBar(this._BarManager, this.barStatus);
        }
        //根据状态设置控件
        private void SetControlStatus(EditStatus state)
        {
            // These controls are left out of the bulk enable and disable. They are the id, the
            // posted flag, the read-only name and integral displays, and the list and filter
            // controls, which the switch below sets explicitly.
            Control[] exceptControl = new Control[] { 
                chkPosted, 
                btnFind,
                txtIntegralTurnCardID ,
                devGridControl1,
                integralTurnCardFilter1,
                txtOutName,
                txtInName,

                txtJiFenAmountOut ,
                txtJiFenAmountIn ,
                txtTurnEndIntegral,
            };
            // In Select state the editors are locked and the list is usable. In AddNew and Modify
            // the editors open and the grid, filter and Find are disabled, so a row change cannot
            // call ShowData and overwrite the bill being edited.
            switch (state)
            {
                case EditStatus.Select:
                    GenericCommon.SetControlStatus(this.tableLayoutPanel1.Controls, false, exceptControl);
                    this.devGridControl1.Enabled = true;
                    this.integralTurnCardFilter1.Enabled = true;
                    this.btnFind.Enabled = true;
                    break;
                case EditStatus.Modify:
                    GenericCommon.SetControlStatus(this.tableLayoutPanel1.Controls, true, exceptControl);
                    this.devGridControl1.Enabled = false;
                    this.integralTurnCardFilter1.Enabled = false;
                    this.btnFind.Enabled = false;
                    break;
                case EditStatus.AddNew:
                    GenericCommon.SetControlStatus(this.tableLayoutPanel1.Controls, true, exceptControl);
                    this.devGridControl1.Enabled = false;
                    this.integralTurnCardFilter1.Enabled = false;
                    this.btnFind.Enabled = false;
                    break;
            }
            // CurrentEditStatus is read later by Save, CheckBeforeSave and ShowOperatInfo.
            this._BarManager.SetBarItemStatus(state);
            this.CurrentEditStatus = state;
        }
        /// <summary>
        /// 单据过滤
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {


            // Builds the filter table from the filter control, runs the search, and shows the main
            // table of the result in the list.
            DataTable dtFilter = this.integralTurnCardFilter1.GetFilter();
            //根据过滤条件，显示数据
            this.DataSource = IntegralTurnCard.Find(dtFilter).Tables[MAINTABLE];
        }
        //新增
        private void ToolbarNew_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Makes sure _DsMain exists and is bound before it is cleared. With a focused row,
            // that bill is loaded first and then thrown away.
            if (_DsMain == null)
            {
                this.ShowData("");
            }
            _DsMain.Tables[MAINTABLE].Rows.Clear();
            DataRow dr = this._DsMain.Tables[MAINTABLE].NewRow();
            this._DsMain.Tables[MAINTABLE].Rows.Add(dr);
            // The id box shows this placeholder text until the save returns the real bill number.
            // Save passes the id text along.
            dr[BILLID] = "新增状态";
            // Uses the server's date, with the time part dropped, as the bill date.
            dr["IntegralTurnCard_Date"] = Fgs.Agent.Generic.GetServerDate().Date;
            dr["Posted"] = false;
            dr["TurnInIntegral"] = 0;
            this.txtInName.Text = "";
            this.txtOutName.Text = "";
            // The display boxes are not bound, so they are reset by hand.
            this.txtJiFenAmountOut.Text = "0.00";
            this.txtJiFenAmountIn.Text = "0.00";
            this.txtTurnEndIntegral.Text = "0.00";

            this.SetControlStatus(EditStatus.AddNew);
            // The bill date can only be edited by users who have the AllowEditBillBuildDate right.
            this.deDate.Properties.ReadOnly = !AccessRightManager.IsHaveRight("AllowEditBillBuildDate");
            this.xtraTabControl1.SelectedTabPageIndex = 1;
            this.ShowOperatInfo();
        }
        //保存
        private void ToolbarSave_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Pushes any value still being typed into the bound row before it is checked and sent.
            this.BindingContext[_DsMain.Tables[MAINTABLE]].EndCurrentEdit();
            if (!CheckBeforeSave()) return;
            DataRow dr = this._DsMain.Tables[MAINTABLE].Rows[0];

            bool isModify = false;
            if (this.CurrentEditStatus == EditStatus.Modify)//修改
            {
                isModify = true;
            }
            // After this call the row state no longer tells a new bill from a changed one. The
            // isModify flag and the id text carry that information to Save.
            this._DsMain.AcceptChanges();
            string billNo = IntegralTurnCard.Save(_DsMain, isModify, this.txtIntegralTurnCardID.Text, GlobalObject.UserID);
            // Only a new bill is added to the list, using the values from the editors, and the
            // grid focus is moved to it. A null result leaves the current list in place.
            if (this.CurrentEditStatus == EditStatus.AddNew)
            {
                DataTable dt = BusinessCommon.BillListAddNewRow(base.DataSource,
                                                billNo,
                                                BILLID,
                                                typeof(Torvoza.Vip.Agent.IntegralTurnCard),
                                                new string[] { BILLID, "IntegralTurnCard_Date", "Manual_Id", "TurnOutCard", "TurnInCard", "Remark" },
                                                new object[] { billNo, this.deDate.DateTime, this.txtManual_Id.Text, this.txtTurnOutCard.Text, this.txtTurnInCard.Text, this.txtRemark.Text });
                if (dt != null) base.DataSource = dt;
                BusinessCommon.SetGirdViewFocusRow(this.devGridView1, BILLID, billNo);
            }
            //显示当前值
            SetControlStatus(EditStatus.Select);
        }
        //修改
        private void ToolbarModify_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A posted bill cannot be modified. The helper returns false to stop here.
            if (!BusinessCommon.BillCheckIsPosed(MAINTABLE, BILLID, this.txtIntegralTurnCardID.Text, false)) return;
            //设置状态栏
            this.SetControlStatus(EditStatus.Modify);
            this.deDate.Properties.ReadOnly = !AccessRightManager.IsHaveRight("AllowEditBillBuildDate");
            this.xtraTabControl1.SelectedTabPageIndex = 1;
        }
        //删除
        private void ToolbarDelete_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Asks for confirmation, with No as the default button. Then it refuses posted bills,
            // deletes the bill on the server, removes it from the list and loads whichever row is
            // now focused.
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("Common", "PleaseConfirmIsDelete"),
                LanguageManager.GetLanguage("Common", "Message"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (!BusinessCommon.BillCheckIsPosed(MAINTABLE, BILLID, this.txtIntegralTurnCardID.Text, false)) return;
                IntegralTurnCard.DeleteByID(this.txtIntegralTurnCardID.Text, GlobalObject.UserID);

                BusinessCommon.DeleteListRow(this.devGridView1, BILLID, this.txtIntegralTurnCardID.Text);
                this.ShowData("");
            }
        }
        //撤消
        private void ToolbarCancel_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Returns to Select state, then RejectChanges undoes edits back to the last
            // AcceptChanges; a row added by New is dropped. ShowData then reloads the focused bill
            // from the server.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("数据未保存，是否撤消？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes)//撤销提示确认
            {
                SetControlStatus(EditStatus.Select);
                _DsMain.RejectChanges();
                this.ShowData("");
            }
        }
        //审核
        private void ToolbarPost_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // After confirmation and a check that the bill is not already posted, it posts the
            // bill and reloads it by id, so chkPosted shows the new state.
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("Common", "PleaseConfirmIsPosted"),
                LanguageManager.GetLanguage("Common", "Message"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (this.CheckIsPosed() == false) return;

                IntegralTurnCard.Post(this.txtIntegralTurnCardID.Text, GlobalObject.UserID);
                this.ShowData(this.txtIntegralTurnCardID.Text);
            }
        }

        #region 保存前检验是否正确
        /// <summary>
        /// Checks run in order, and the first failure shows a message and returns false. The checks
        /// are: both cards given; the cards differ, compared ignoring case; the use-group rule; the
        /// date; the amount; the card password; the integral history date; and, for Modify, that
        /// the bill is not posted.
        /// </summary>
        private bool CheckBeforeSave()
        {
            if (string.IsNullOrEmpty(this.txtTurnOutCard.Text))
            {
                XtraMessageBox.Show(GetCaption("InPutTurnOutVip"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtTurnOutCard.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.txtTurnInCard.Text))
            {
                XtraMessageBox.Show(GetCaption("InPutTurnInVIp"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtTurnInCard.Focus();
                return false;
            }
            if (this.txtTurnOutCard.Text.Equals(this.txtTurnInCard.Text, StringComparison.OrdinalIgnoreCase))
            {
                XtraMessageBox.Show(GetCaption("SameIn"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtTurnInCard.Focus();
                return false;
            }
            // The use-group check only runs when the Customer table has a CustomerGroup column.
            // Both cards must pass it for the current shop.
            if (this.wsRegentGeneric.IsExistColumn("Customer", "CustomerGroup"))
            {
                if (Fgs.Agent.CustomerVip.IsAccordVipUseGroup(this.txtTurnOutCard.Text.Trim(), Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID) == false
                    || Fgs.Agent.CustomerVip.IsAccordVipUseGroup(this.txtTurnInCard.Text.Trim(), Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID) == false)
                {
                    Regent.Common.Utility.ShowMessage("该会员只能在与该会员的发卡店铺同一会员使用组的店铺使用", "");
                    return false;
                }
            }
            if (Utility.CheckBillDateOverNow(this.deDate.DateTime)) return false;

            // The amount must be positive and no more than the out card's usable integral. For
            // example, with 100.00 usable, 150 is rejected and 100 is accepted.
            if (this.seTurnInIntegral.Value <= 0)
            {
                XtraMessageBox.Show(GetCaption("TurnIntegral"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.seTurnInIntegral.Focus();
                return false;
            }
            if (this.seTurnInIntegral.Value > Regent.Generic.GenericObject.ConvertToDecimal(this.txtJiFenAmountOut.Text))
            {
                XtraMessageBox.Show(GetCaption("TurnBlaceIntegral"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.seTurnInIntegral.Focus();
                return false;
            }
            // When the option equals "1" and the out card has a VIP record, a blank password
            // blocks the save. Otherwise the verify dialog must not be cancelled. A card with no
            // record skips this check.
            if (wsRegentGeneric.GetOptions("VipAmountByPwd").Trim() == "1")//储值需要卡密码
            {
                DataTable dtUserSchem = Generic.SelectTableDataByID("CustomerVip", "Passwords", "VIP", txtTurnOutCard.Text);
                if (Regent.Generic.GenericObject.IsHasRow(dtUserSchem))
                {
                    if (Regent.Generic.GenericObject.ConvertToString(dtUserSchem.Rows[0][0]).Trim() == "")
                    {
                        Regent.Common.Utility.ShowMessage("转出卡密码为空，请先修改密码", "");
                        return false;
                    }
                    else
                    {
                        using (Dorvitec.Vip.FormVerifyVip frm = new Dorvitec.Vip.FormVerifyVip(txtTurnOutCard.Text))
                        {
                            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            if (BusinessCommon.IsBillMaxVipIntegralHisDate(deDate.DateTime, this.txtTurnInCard.Text) == false) return false;

            // Checked again at save time, because the bill may have been posted after Modify was
            // pressed.
            if (this.CurrentEditStatus == EditStatus.Modify)
            {
                if (CheckIsPosed() == false) return false;
            }
            return true;
        }
        #endregion 
        //检查是否已经审核
        private bool CheckIsPosed()
        {
            // Returns true when the bill is not posted. When it is posted, it shows a message and
            // returns false.
            bool isPosted = Generic.IsPosted(MAINTABLE, BILLID, this.txtIntegralTurnCardID.Text);
            if (isPosted)
            {
                MessageBox.Show(Regent.Common.LanguageManager.GetLanguage("Common", "CheckIsPosed"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else
            {
                return true;
            }
        }
        #region 只读方法区
        //获取语言描述
        private string GetCaption(string id)
        {
            // Captions are read from the FormRechargeTurnCard language section.
            return LanguageManager.GetLanguage("FormRechargeTurnCard", id);
        }
        /// <summary>
        /// The typed text goes through the card reader's GetCardNo, and the result replaces the box
        /// text. An unknown card clears the card box and its displays. A card that fails the
        /// use-group check or matches the in card keeps focus. A valid card fills its name and
        /// usable integral and then recomputes the balance. Errors are shown as messages with Focus
        /// calls; e.Cancel is not set.
        /// </summary>
        private void txtTurnOutCard_Validating(object sender, CancelEventArgs e)
        {
            PosIO.ICardReader c = new PosIO.CardReaderAxicon();

            this.txtTurnOutCard.Text = c.GetCardNo(this.txtTurnOutCard.Text);
            DataTable dtTmep = CustomerVip.Select(this.txtTurnOutCard.Text, "Name");
            if (!string.IsNullOrEmpty(this.txtTurnOutCard.Text.Trim()))
            {
                decimal usableIntegral = CustomerVip.GetVipUsabeIntegralByVip(this.txtTurnOutCard.Text);
                if (dtTmep.Rows.Count <= 0)
                {
                    XtraMessageBox.Show(GetCaption("ExistCarNo"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtTurnOutCard.Focus();
                    this.txtOutName.Text = "";
                    this.txtJiFenAmountOut.Text = "";
                    this.txtTurnEndIntegral.Text = "";
                    this.txtTurnOutCard.Text = "";
                }
                else
                {
                    if (this.wsRegentGeneric.IsExistColumn("Customer", "CustomerGroup"))
                    {
                        if (Fgs.Agent.CustomerVip.IsAccordVipUseGroup(this.txtTurnOutCard.Text.Trim(), Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID) == false)
                        {
                            Regent.Common.Utility.ShowMessage("该会员只能在与该会员的发卡店铺同一会员使用组的店铺使用", "");
                            this.txtTurnOutCard.Focus();
                            return;
                        }
                    }
                    if (this.txtTurnOutCard.Text.Equals(this.txtTurnInCard.Text, StringComparison.OrdinalIgnoreCase))
                    {
                        Regent.Common.Utility.ShowMessage(GetCaption("SameOut"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txtTurnOutCard.Focus();
                        return;
                    }

                    DataRow drVip = dtTmep.Rows[0];
                    this.txtOutName.Text = Regent.Generic.GenericObject.ConvertToString(drVip["Name"]);
                    // The value is converted without a "0.00" format, unlike the text set by
                    // ShowData.
                    this.txtJiFenAmountOut.Text = Regent.Generic.GenericObject.ConvertToString(usableIntegral);
                    // Called directly with null arguments, which the handler never reads. It still
                    // returns early unless the amount box was edited.
                    seTurnInIntegral_Validating(null, null);
                }
            }
            else
            {
                this.txtTurnOutCard.Text = "";
                this.txtJiFenAmountOut.Text = "";
                return;
            }
        }

        /// <summary>
        /// Works like the out-card handler, but the balance is not recomputed here, because it
        /// depends only on the out card.
        /// </summary>
        private void txtTurnInCard_Validating(object sender, CancelEventArgs e)
        {
            PosIO.ICardReader c = new PosIO.CardReaderAxicon();

            this.txtTurnInCard.Text = c.GetCardNo(this.txtTurnInCard.Text);
            DataTable dtTmep = CustomerVip.Select(this.txtTurnInCard.Text, "Name");

            decimal usableIntegral = CustomerVip.GetVipUsabeIntegralByVip(this.txtTurnInCard.Text);
            if (!string.IsNullOrEmpty(this.txtTurnInCard.Text.Trim()))
            {
                if (dtTmep.Rows.Count <= 0)
                {
                    XtraMessageBox.Show(GetCaption("ExistCarNo"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtTurnInCard.Focus();
                    this.txtTurnInCard.Text = "";
                    this.txtInName.Text = "";
                    this.txtJiFenAmountIn.Text = "";
                }
                else
                {
                    if (this.wsRegentGeneric.IsExistColumn("Customer", "CustomerGroup"))
                    {
                        if (Fgs.Agent.CustomerVip.IsAccordVipUseGroup(this.txtTurnInCard.Text.Trim(), Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID) == false)
                        {
                            Regent.Common.Utility.ShowMessage("该会员只能在与该会员的发卡店铺同一会员使用组的店铺使用", "");
                            this.txtTurnInCard.Focus();
                            return;
                        }
                    }
                    if (this.txtTurnOutCard.Text.Equals(this.txtTurnInCard.Text, StringComparison.OrdinalIgnoreCase))
                    {
                        XtraMessageBox.Show(GetCaption("SameIn"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txtTurnInCard.Focus();
                        return;
                    }

                    DataRow drVip = dtTmep.Rows[0];
                    this.txtInName.Text = Regent.Generic.GenericObject.ConvertToString(drVip["Name"]);
                    this.txtJiFenAmountIn.Text = Regent.Generic.GenericObject.ConvertToString(usableIntegral);
                }
            }
            else
            {
                this.txtTurnInCard.Text = "";
                this.txtJiFenAmountIn.Text = "";
                return;
            }
        }


        /// <summary>
        /// Works only after the user has edited the amount. The balance is usable minus amount; for
        /// example, 120.00 usable and a transfer of 30 gives 90.00. An amount above the usable
        /// integral shows a message and leaves the balance unchanged.
        /// </summary>
        private void seTurnInIntegral_Validating(object sender, CancelEventArgs e)
        {
            if (!this.seTurnInIntegral.IsModified) return;
            decimal availableIntegral = Regent.Generic.GenericObject.ConvertToDecimal(this.txtJiFenAmountOut.Text);
            decimal turnInIntegral = this.seTurnInIntegral.Value;  //转入积分
            decimal returnInIntegral = Regent.Generic.GenericObject.ConvertToDecimal(this.txtJiFenAmountIn.Text);
            if (turnInIntegral > availableIntegral)
            {
                XtraMessageBox.Show(GetCaption("TurnBlaceIntegral"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.seTurnInIntegral.Focus();
                return;
            }
            this.txtTurnEndIntegral.Text = (availableIntegral - turnInIntegral).ToString("0.00"); ;
        }
        /// <summary>
        /// Does nothing while the id box is empty. Otherwise the print preview gets a copy of
        /// _DsMain, not the bound DataSet.
        /// </summary>
        private void ToolbarPrint_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (txtIntegralTurnCardID.Text == "") return;
            if (_DsMain != null)
            {
                DataSet dsTemp = _DsMain.Copy();

                ModulePrint.ShowPrintPreview("IntegralTurnCard", "", dsTemp, "打印");

            }

        }
        private void ToolbarPrintDesign_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the report layout file from the PrintSchema folder under the startup path in
            // the designer. SelectByID with an empty id supplies the DataSet that the report is
            // designed against.
            string strReportFile = System.Windows.Forms.Application.StartupPath + "\\PrintSchema\\ReportSchema\\IntegralTurnCard.repx";
            DataSet ds = IntegralTurnCard.SelectByID("");

            ReportManager.SizeManager.DesignReport(strReportFile, ds);

        }
        #endregion
        #region 域清除方法区
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container, then lets the base form release the
            // rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IntegralTurnCardForm));
            this.integralTurnCardFilter1 = new Torvoza.Vip.IntegralTurnCardFilter();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.txtIntegralTurnCardID = new DevExpress.XtraEditors.TextEdit();
            this.txtManual_Id = new DevExpress.XtraEditors.TextEdit();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.chkPosted = new DevExpress.XtraEditors.CheckEdit();
            this.txtTurnOutCard = new DevExpress.XtraEditors.TextEdit();
            this.txtTurnInCard = new DevExpress.XtraEditors.TextEdit();
            this.seTurnInIntegral = new DevExpress.XtraEditors.SpinEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txtJiFenAmountOut = new DevExpress.XtraEditors.TextEdit();
            this.txtTurnEndIntegral = new DevExpress.XtraEditors.TextEdit();
            this.txtOutName = new DevExpress.XtraEditors.TextEdit();
            this.txtInName = new DevExpress.XtraEditors.TextEdit();
            this.txtJiFenAmountIn = new DevExpress.XtraEditors.TextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntegralTurnCardID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTurnOutCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTurnInCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTurnInIntegral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJiFenAmountOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTurnEndIntegral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJiFenAmountIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();

            this.panelControl1.Controls.Add(this.integralTurnCardFilter1);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Location = new System.Drawing.Point(0, 254);
            this.panelControl1.Size = new System.Drawing.Size(789, 110);
            this.xtraTabPage2.Controls.Add(this.panelControl3);
            this.xtraTabPage2.Size = new System.Drawing.Size(783, 336);
            this.xtraTabControl1.Size = new System.Drawing.Size(789, 365);
            this.xtraTabPage1.Size = new System.Drawing.Size(783, 336);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "First");
            this.imageList1.Images.SetKeyName(1, "Previous");
            this.imageList1.Images.SetKeyName(2, "Next");
            this.imageList1.Images.SetKeyName(3, "Last");
            this.imageList1.Images.SetKeyName(4, "New");
            this.imageList1.Images.SetKeyName(5, "Modify");
            this.imageList1.Images.SetKeyName(6, "Delete");
            this.imageList1.Images.SetKeyName(7, "Save");
            this.imageList1.Images.SetKeyName(8, "Cancel");
            this.imageList1.Images.SetKeyName(9, "Find");
            this.imageList1.Images.SetKeyName(10, "Print");
            this.imageList1.Images.SetKeyName(11, "Post");
            this.imageList1.Images.SetKeyName(12, "Exit");
            this.imageList1.Images.SetKeyName(13, "GoodsSize");
            this.imageList1.Images.SetKeyName(14, "Info");
            this.imageList1.Images.SetKeyName(15, "Barcode");
            this.imageList1.Images.SetKeyName(16, "Copy");
            this.imageList1.Images.SetKeyName(17, "Export");
            this.imageList1.Images.SetKeyName(18, "Import");
            this.imageList1.Images.SetKeyName(19, "AssignSize");
            this.imageList1.Images.SetKeyName(20, "Disabled");
            this.imageList1.Images.SetKeyName(21, "Charge");
            // 
            // integralTurnCardFilter1
            // 
            this.integralTurnCardFilter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.integralTurnCardFilter1.EnableIXtraResizeableControlInterfaceProxy = false;
            this.integralTurnCardFilter1.FilterData = null;
            this.integralTurnCardFilter1.Location = new System.Drawing.Point(2, 2);
            this.integralTurnCardFilter1.ModuleID = null;
            this.integralTurnCardFilter1.Name = "integralTurnCardFilter1";
            this.integralTurnCardFilter1.Size = new System.Drawing.Size(779, 76);
            this.integralTurnCardFilter1.TabIndex = 5;
            this.integralTurnCardFilter1.UserID = null;
            // 
            // btnFind
            // 
            this.btnFind.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFind.Location = new System.Drawing.Point(2, 2);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 26);
            this.btnFind.TabIndex = 6;
            this.btnFind.Text = "查找(&F)";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // txtIntegralTurnCardID
            // 
            this.txtIntegralTurnCardID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIntegralTurnCardID.Location = new System.Drawing.Point(64, 3);
            this.txtIntegralTurnCardID.Name = "txtIntegralTurnCardID";
            this.txtIntegralTurnCardID.Properties.ReadOnly = true;
            this.txtIntegralTurnCardID.Size = new System.Drawing.Size(144, 20);
            this.txtIntegralTurnCardID.TabIndex = 0;
            this.txtIntegralTurnCardID.TabStop = false;
            // 
            // txtManual_Id
            // 
            this.txtManual_Id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtManual_Id.EnterMoveNextControl = true;
            this.txtManual_Id.Location = new System.Drawing.Point(298, 3);
            this.txtManual_Id.Name = "txtManual_Id";
            this.txtManual_Id.Size = new System.Drawing.Size(144, 20);
            this.txtManual_Id.TabIndex = 1;
            // 
            // deDate
            // 
            this.deDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deDate.EditValue = null;
            this.deDate.EnterMoveNextControl = true;
            this.deDate.Location = new System.Drawing.Point(532, 3);
            this.deDate.Name = "deDate";
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDate.Size = new System.Drawing.Size(144, 20);
            this.deDate.TabIndex = 2;
            // 
            // chkPosted
            // 
            this.chkPosted.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPosted.Location = new System.Drawing.Point(682, 3);
            this.chkPosted.Name = "chkPosted";
            this.chkPosted.Properties.Caption = "审核";
            this.chkPosted.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkPosted.Properties.ReadOnly = true;
            this.chkPosted.Size = new System.Drawing.Size(63, 19);
            this.chkPosted.TabIndex = 3;
            // 
            // txtTurnOutCard
            // 
            this.txtTurnOutCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTurnOutCard.EnterMoveNextControl = true;
            this.txtTurnOutCard.Location = new System.Drawing.Point(64, 28);
            this.txtTurnOutCard.Name = "txtTurnOutCard";
            this.txtTurnOutCard.Size = new System.Drawing.Size(144, 20);
            this.txtTurnOutCard.TabIndex = 4;
            this.txtTurnOutCard.Validating += new System.ComponentModel.CancelEventHandler(this.txtTurnOutCard_Validating);
            // 
            // txtTurnInCard
            // 
            this.txtTurnInCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTurnInCard.EnterMoveNextControl = true;
            this.txtTurnInCard.Location = new System.Drawing.Point(64, 53);
            this.txtTurnInCard.Name = "txtTurnInCard";
            this.txtTurnInCard.Size = new System.Drawing.Size(144, 20);
            this.txtTurnInCard.TabIndex = 7;
            this.txtTurnInCard.Validating += new System.ComponentModel.CancelEventHandler(this.txtTurnInCard_Validating);
            // 
            // seTurnInIntegral
            // 
            this.seTurnInIntegral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seTurnInIntegral.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seTurnInIntegral.EnterMoveNextControl = true;
            this.seTurnInIntegral.Location = new System.Drawing.Point(64, 78);
            this.seTurnInIntegral.Name = "seTurnInIntegral";
            this.seTurnInIntegral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seTurnInIntegral.Properties.DisplayFormat.FormatString = "0.00";
            this.seTurnInIntegral.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seTurnInIntegral.Properties.EditFormat.FormatString = "0.00";
            this.seTurnInIntegral.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seTurnInIntegral.Size = new System.Drawing.Size(144, 20);
            this.seTurnInIntegral.TabIndex = 10;
            this.seTurnInIntegral.Validating += new System.ComponentModel.CancelEventHandler(this.seTurnInIntegral_Validating);
            // 
            // txtRemark
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtRemark, 5);
            this.txtRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemark.EditValue = "";
            this.txtRemark.EnterMoveNextControl = true;
            this.txtRemark.Location = new System.Drawing.Point(64, 103);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(681, 44);
            this.txtRemark.TabIndex = 12;
            // 
            // txtJiFenAmountOut
            // 
            this.txtJiFenAmountOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJiFenAmountOut.EditValue = "0.00";
            this.txtJiFenAmountOut.Location = new System.Drawing.Point(532, 28);
            this.txtJiFenAmountOut.Name = "txtJiFenAmountOut";
            this.txtJiFenAmountOut.Properties.ReadOnly = true;
            this.txtJiFenAmountOut.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtJiFenAmountOut.Size = new System.Drawing.Size(144, 20);
            this.txtJiFenAmountOut.TabIndex = 6;
            // 
            // txtTurnEndIntegral
            // 
            this.txtTurnEndIntegral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTurnEndIntegral.EditValue = "0.00";
            this.txtTurnEndIntegral.Location = new System.Drawing.Point(298, 78);
            this.txtTurnEndIntegral.Name = "txtTurnEndIntegral";
            this.txtTurnEndIntegral.Properties.ReadOnly = true;
            this.txtTurnEndIntegral.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTurnEndIntegral.Size = new System.Drawing.Size(144, 20);
            this.txtTurnEndIntegral.TabIndex = 11;
            this.txtTurnEndIntegral.Visible = false;
            // 
            // txtOutName
            // 
            this.txtOutName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOutName.Location = new System.Drawing.Point(298, 28);
            this.txtOutName.Name = "txtOutName";
            this.txtOutName.Properties.ReadOnly = true;
            this.txtOutName.Size = new System.Drawing.Size(144, 20);
            this.txtOutName.TabIndex = 5;
            // 
            // txtInName
            // 
            this.txtInName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInName.Location = new System.Drawing.Point(298, 53);
            this.txtInName.Name = "txtInName";
            this.txtInName.Properties.ReadOnly = true;
            this.txtInName.Size = new System.Drawing.Size(144, 20);
            this.txtInName.TabIndex = 8;
            // 
            // txtJiFenAmountIn
            // 
            this.txtJiFenAmountIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJiFenAmountIn.EditValue = "0.00";
            this.txtJiFenAmountIn.Location = new System.Drawing.Point(532, 53);
            this.txtJiFenAmountIn.Name = "txtJiFenAmountIn";
            this.txtJiFenAmountIn.Properties.ReadOnly = true;
            this.txtJiFenAmountIn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtJiFenAmountIn.Size = new System.Drawing.Size(144, 20);
            this.txtJiFenAmountIn.TabIndex = 9;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnFind);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(2, 78);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(779, 30);
            this.panelControl2.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.tableLayoutPanel1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(783, 149);
            this.panelControl3.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.txtIntegralTurnCardID, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtManual_Id, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.deDate, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTurnOutCard, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtOutName, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtJiFenAmountOut, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtTurnInCard, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtInName, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtJiFenAmountIn, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.seTurnInIntegral, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtTurnEndIntegral, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtRemark, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.chkPosted, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label5, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label6, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label8, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label9, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label11, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.label12, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(779, 145);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(27, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 25);
            this.label1.TabIndex = 22;
            this.label1.Text = "单号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(244, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 25);
            this.label2.TabIndex = 22;
            this.label2.Text = "手工单号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Location = new System.Drawing.Point(478, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 25);
            this.label3.TabIndex = 22;
            this.label3.Text = "日期";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Location = new System.Drawing.Point(3, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 25);
            this.label4.TabIndex = 22;
            this.label4.Text = "转出卡号";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Location = new System.Drawing.Point(231, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 25);
            this.label5.TabIndex = 22;
            this.label5.Text = "转出卡姓名";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Location = new System.Drawing.Point(441, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 25);
            this.label6.TabIndex = 22;
            this.label6.Text = "转出卡可用积分";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Location = new System.Drawing.Point(3, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 25);
            this.label7.TabIndex = 22;
            this.label7.Text = "转入卡号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Right;
            this.label8.Location = new System.Drawing.Point(231, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 25);
            this.label8.TabIndex = 22;
            this.label8.Text = "转入卡姓名";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Right;
            this.label9.Location = new System.Drawing.Point(441, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 25);
            this.label9.TabIndex = 22;
            this.label9.Text = "转入卡可用积分";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Right;
            this.label10.Location = new System.Drawing.Point(3, 75);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 25);
            this.label10.TabIndex = 22;
            this.label10.Text = "转入积分";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Right;
            this.label11.Location = new System.Drawing.Point(215, 75);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 25);
            this.label11.TabIndex = 22;
            this.label11.Text = "转后积分余额";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label11.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Dock = System.Windows.Forms.DockStyle.Right;
            this.label12.Location = new System.Drawing.Point(27, 100);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 50);
            this.label12.TabIndex = 22;
            this.label12.Text = "备注";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IntegralTurnCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 446);
            this.Name = "IntegralTurnCardForm";
            this.Text = "积分转卡";
            this.Load += new System.EventHandler(this.RechargeTurnCardForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntegralTurnCardID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTurnOutCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTurnInCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTurnInIntegral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJiFenAmountOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTurnEndIntegral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJiFenAmountIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion


    }
}
