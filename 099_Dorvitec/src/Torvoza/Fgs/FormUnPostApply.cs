/*
 * Records a request to reverse the approval of an existing bill of another type, and stores one
 * header row (number, date, applicant, bill type, bill number, remark) through the
 * Torvoza.Fgs.Agent.UnPostApply calls. On Load, listForm maps each selectable bill-type display
 * name to a form Type. BillModuleName, set when the user picks a type, is the key for every later
 * lookup, so a type must be chosen before a bill number can be searched or validated. Picking a
 * number runs GenerRsData, which opens that type's find dialog and copies its rows into dtRs, with
 * captions in listCaption, for a SingleSelectForm. Typed numbers are checked in
 * bteBillNo_Validating for existence and, in Fgs mode, for ownership by the current shop, while
 * ButtonsClick moves _BillState and control enablement through the Add, Modify, Save, Delete and
 * Reset buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;
using Regent.Windows;
using Regent.Generic;
using Dorvitec.FgsForms;
using System.Linq;
using Regent.Common;
using Torvoza.Eip;
using DevExpress.XtraEditors;

namespace Torvoza.Fgs
{
    public partial class FormUnPostApply : AreaWorkBase
    {
        /// <summary>
        /// Number of the application on screen. Display sets it from the event payload, Add clears
        /// it, Save replaces it with the number the service returns, and ButtonDeleteMethod uses it
        /// as the key to delete.
        /// </summary>
        private string _BillID = "";        // 编号

        /// <summary>
        /// Used once, in FormUnPostApply_Load, to fetch the customer record for the console's shop
        /// ID.
        /// </summary>
        WebServiceRegentGeneric wsRegentGeneric = new WebServiceRegentGeneric();
        private WsRegentGeneric.Customer[] _Customers;

        /// <summary>
        /// Only its ReturnID and ReturnMessage are read, in CheckGoods, OrderGoods and Renotice, to
        /// decide which message an empty search result gets.
        /// </summary>
        private WebServiceRegentModule wsRegentModule = new WebServiceRegentModule();
        /// <summary>
        /// Bill-type identifier returned by frmBillTypeSelect. It is passed to the server checks
        /// for existence, shop ownership and receivables, so it has to match the type text in
        /// btnBillType, which is set from the same dialog.
        /// </summary>
        private string ID = "";
        private string BillModuleID = "";
        /// <summary>
        /// Trimmed bill-type display name chosen in frmBillTypeSelect, and the key into listForm.
        /// Reading listForm[BillModuleName] throws KeyNotFoundException for a name that is not
        /// registered, which is why bteBillNo_ButtonClick tests listForm.Keys before it dispatches.
        /// </summary>
        private string BillModuleName = "";
        /// <summary>
        /// Maps each dtRs column name to the header text SingleSelectForm shows for it. GenerRsData
        /// clears it together with dtRs, and its Count tells bteBillNo_ButtonClick whether any
        /// formatter added columns.
        /// </summary>
        SortedList listCaption = new SortedList();
        /// <summary>
        /// Maps each bill-type display name to a Type. The Type is only compared against, in
        /// GenerRsData, DisplayData(DataTable), ButtionSaveMethod and bteBillNo_Validating, and is
        /// never instantiated here. SortedList.Add throws on a duplicate key, so every name may be
        /// registered only once.
        /// </summary>
        SortedList<string, Type> listForm = new SortedList<string, Type>();
        /// <summary>
        /// Replaced by GenerRsData and filled by one type-specific formatter. Each formatter that
        /// adds columns adds the bill number first, and bteBillNo_ButtonClick relies on this when
        /// it reads selectRow[0].
        /// </summary>
        DataTable dtRs = new DataTable();                        // 返回单据的DataTable
        /// <summary>
        /// Module key passed to the lookup grid and the bottom button tool, to the AddNew right
        /// check in End, and to GetNewBillNo when a new application number is made.
        /// </summary>
        const string ModuleID = "UnPostApply";                   // 当前模块编号--需要重设
        /// <summary>
        /// Search grid in the left tool slot, created in LoadThisWorkToFrame. End switches it to
        /// the opposite of the edit controls, so End can only run after LoadThisWorkToFrame has
        /// created it.
        /// </summary>
        BvipLookupGridTools2 _FindTools;                        // 查询工具
        /// <summary>
        /// Header DataSet returned by SelectByID. SetBillData rewrites the single row of its first
        /// table before Save, so new applications reuse the schema the service returned for a
        /// lookup.
        /// </summary>
        private DataSet _DsMain;
        private DataSet _MasterData = new DataSet();

        /// <summary>
        /// Cleared at the start of every toolbar click and set to true only by Modify.
        /// </summary>
        private bool isModified = false;                                // 修改标志
        public static AreaWorkBase MyAreaWorkBase;                      // 公共行对象

        /// <summary>
        /// Handed to the bottom button tool after a successful save. ClearUI sets it back to false.
        /// </summary>
        private bool _IsPosted = false;                                 // 当前单据有没有审核过
        /// <summary>
        /// Order matters here. InitializeComponent creates the controls, MainConsole must be set
        /// before LoadThisWorkToFrame reads its language, and End(false) needs the _FindTools that
        /// LoadThisWorkToFrame creates.
        /// </summary>
        public FormUnPostApply(FormConsoleBase parentForm)
        {
            InitializeComponent();

            // The host console supplies the language, the logged-in user ID and the shop ID used
            // later by ClearUI, Save, Delete and Load.
            MainConsole = parentForm;
            LoadThisWorkToFrame();                              // 读入框架
            // Starts in browse state: fields disabled, search grid enabled, and the wizard enabled
            // only if the user holds the AddNew right.
            End(false);                                         // 非编辑状态
        }

        #region 方法函数
        // 读入功能
        private void LoadThisWorkToFrame()
        {
            DevExpress.Utils.WaitDialogForm dlg = null;
            try
            {
                //读取共同工具条

                Language = MainConsole.globalRegent.LanguageID;     // 读入语言
                // Loads this form's caption table for the current language. Every GetCaption call
                // in SetFormCaptions and in the validators reads from it.
                LoadCaptionsProperty("FormUnPostApply");            // 读入标题

                // Removes any tool panels before this form installs its own left and bottom tools.
                ClearWorkTools();                                   // 清工具栏

                // The search grid is created for this form and ModuleID, given its work type
                // string, and then placed in the left slot.
                _FindTools = new BvipLookupGridTools2(this, ModuleID);// 读入查询工具
                _FindTools.WorkType = "RetailUnPostApply";
                this[ToolsPosition.Left] = _FindTools;
                // The bottom tool supplies the bill buttons. ButtonsClick casts this slot back to
                // BvipShopButtonTools with "as" and calls it at once, so the slot must hold that
                // type.
                this[ToolsPosition.Bottom] = new Regent.Pos.BvipShopButtonTools(this, ModuleID);
                LoadWorkTools();
            }
            catch (Exception e)
            {
                // Any setup failure is shown to the user and swallowed, so the constructor still
                // goes on to End(false).
                ExceptionManager.ShowMessage(e.Message, this.Text, e.ToString());
            }
            finally
            {
                if (dlg != null)
                    dlg.Close();
                dlg = null;
            }
        }

        /// <summary>
        /// Runs when the control loads. Captions are set first. DisplayData("") then provides
        /// _DsMain, ClearUI fills the defaults, End(false) sets browse state, and the bill types
        /// are registered last.
        /// </summary>
        private void FormUnPostApply_Load(object sender, EventArgs e)
        {
            SetFormCaptions();                                  // 设置固定标题
            // An empty ID still stores the returned DataSet in _DsMain, which SetBillData later
            // needs for its table structure. When no row comes back, DisplayData clears the fields
            // instead of filling them.
            DisplayData("");                                    // 显示数据
            ClearUI();
            End(false);
            WsRegentGeneric.Customer cuTemp = wsRegentGeneric.GetCustomer(MainConsole.globalRegent.ShopID);

            // listForm is filled here rather than in the constructor, so lookups by bill type only
            // work once the Load event has run.
            LoadListForm();
        }

        /// <summary>
        /// Registers each display name that the bill-type picker can return, each with a Type.
        /// Several names share one Type: 配货单 and 配货 both map to SortingForm, and the (加盟) and plain
        /// shop purchase return and receipt names share their forms. Any code that dispatches on
        /// the Type therefore treats those names the same.
        /// </summary>
        private void LoadListForm()
        {
            listForm.Add("仓库调入", typeof(Torvoza.Eip.WareLoadInForm));
            listForm.Add("仓库调出", typeof(Torvoza.Eip.WareLoadOutForm));
            listForm.Add("收退货", typeof(Torvoza.Eip.WareReceiveReturnForm));
            listForm.Add("仓库盘点", typeof(Torvoza.Eip.WarePdStockForm));
            listForm.Add("仓库损益", typeof(Torvoza.Eip.WarehouseBalanceForm));
            listForm.Add("费用", typeof(Torvoza.Eip.ChargesForm));
            listForm.Add("回款", typeof(Torvoza.Eip.PaymentForm));
            listForm.Add("厂家来货", typeof(Torvoza.Eip.PureceiptForm));
            listForm.Add("采购退货", typeof(Torvoza.Eip.PuReturnForm));
            listForm.Add("出货", typeof(WareDeliveryForm));
            listForm.Add("配货单", typeof(Torvoza.Eip.SortingForm));
            // A second name for the same Type. It is a separate key, so both spellings can be
            // picked and both lead to the sorting search.
            listForm.Add("配货", typeof(Torvoza.Eip.SortingForm));
            listForm.Add("申请单", typeof(Torvoza.Eip.ApplyForm));
            listForm.Add("仓库调出通知", typeof(Torvoza.Eip.ApplyOutForm));
            listForm.Add("生产/采购单", typeof(Torvoza.Eip.PurchaseForm));
            listForm.Add("主生产计划", typeof(Torvoza.Eip.MasterPlanForm));
            listForm.Add("采购退货通知", typeof(Torvoza.Eip.WarePuRenoticeForm));
            listForm.Add("店铺采购退货通知", typeof(Torvoza.Eip.ShopPuRenoticeForm));
            listForm.Add("订金收入", typeof(Torvoza.Eip.SubscriptionForm));
            listForm.Add("订金结转", typeof(Torvoza.Eip.SubscriptionCFForm));
            listForm.Add("付款", typeof(PaymentsForm));
            listForm.Add("短期信用申请单", typeof(CreditShortForm));
            listForm.Add("发货计划", typeof(Torvoza.Wms.WMS_DeliveryAdviceForm));
            // This Type comes from Torvoza.Pos, not Torvoza.Eip. GenerRsData compares against the
            // same Torvoza.Pos type.
            listForm.Add("维修退仓", typeof(Torvoza.Pos.FormScBackstore));
            listForm.Add("维修退厂", typeof(Torvoza.Eip.FormScBackfactory));
            listForm.Add("维修返仓", typeof(Torvoza.Eip.FormScReturnStore));
            listForm.Add("维修返回", typeof(Torvoza.Eip.ScReturnCustForm));
            listForm.Add("维修消帐", typeof(Torvoza.Eip.ScRushAcctCustForm));

            listForm.Add("店铺收货", typeof(Torvoza.Eip.ShopReceiveForm));
            listForm.Add("店铺退货", typeof(Torvoza.Eip.ShopDealereturnForm));
            listForm.Add("店铺调出", typeof(Torvoza.Eip.ShopLoadOutForm));
            listForm.Add("店铺调入", typeof(Torvoza.Eip.ShopLoadInForm));
            listForm.Add("店铺盘点", typeof(Torvoza.Eip.ShopPdStockForm));
            listForm.Add("订货单", typeof(Torvoza.Eip.OrdersForm));
            listForm.Add("店铺损益", typeof(Torvoza.Eip.ShopBalanceForm));

            listForm.Add("退货通知单", typeof(Torvoza.Eip.RenoticeForm));
            // The franchise and plain variants of a name map to one Type, so GenerRsData and the
            // shop-column choice in bteBillNo_Validating do not tell them apart.
            listForm.Add("店铺采购退货(加盟)", typeof(Torvoza.Eip.ShopReturnBySupplyForm));
            listForm.Add("店铺采购收货(加盟)", typeof(Torvoza.Eip.ShopReceiveBySupplyForm));
            listForm.Add("店铺采购退货", typeof(Torvoza.Eip.ShopReturnBySupplyForm));
            listForm.Add("店铺采购收货", typeof(Torvoza.Eip.ShopReceiveBySupplyForm));

            // The reconciliation form is resolved at run time, first as a replacement module from
            // PluginManager and then from Torvoza.Pos.Check2.dll in the application folder. When
            // neither yields an instance, both 核销 names stay unregistered and cannot be picked.
            object objTemp = new PluginManager.PluginManager().
                    GetInstanceByReplaceModule("Torvoza.Pos.Check2Form", new Type[0], new object[0]);
            if (objTemp == null)
                objTemp = Torvoza.Common.GenericCommon.GetObjectFromDll(
                        Application.StartupPath + "\\Torvoza.Pos.Check2.dll",
                        "Torvoza.Pos.Check2Form", null);
            // Both 核销 names get the runtime type of the loaded instance. GenerRsData tells them
            // apart by name to choose between PosCheck(false) and PosCheck(true).
            if (objTemp != null)
            {
                listForm.Add("店铺核销(加盟)", objTemp.GetType());
                listForm.Add("店铺核销(自营)", objTemp.GetType());
            }
            // For 渠道调价单, bteBillNo_ButtonClick and bteBillNo_Validating check by display name
            // rather than by Type, to refuse adjustments that have already run.
            listForm.Add("渠道调价单", typeof(AdjustPriceForm));
            listForm.Add("店铺采购收货通知", typeof(Torvoza.Eip.ShopArrivalForm));
            listForm.Add("厂家到货通知", typeof(Torvoza.Eip.WareArrivalForm));
            listForm.Add("店铺调出通知", typeof(Torvoza.Eip.ShopApplyOutForm));
            listForm.Add("零售费用", typeof(Torvoza.Eip.ChargesExForm));
            listForm.Add("应付费用", typeof(Torvoza.Eip.PayChargeForm));
            listForm.Add("预付款", typeof(Torvoza.Eip.PrepayChargeForm));
            listForm.Add("预付款结转", typeof(Torvoza.Eip.PrepayChargeCFForm));
            listForm.Add("代用券(订金)", typeof(Torvoza.Eip.TokenCoilForm));
            listForm.Add("下架分配PDA", typeof(Torvoza.Wms.WMS_ShelfDownAssignForm));
            listForm.Add("上架分配PDA", typeof(Torvoza.Wms.WMS_ShelfUpAssignForm));

            // Cost adjustment is loaded only from Torvoza.Eip.CostAccount.dll, with no plugin
            // lookup. Without that DLL, 成本金额调整 is not registered.
            objTemp = Torvoza.Common.GenericCommon.GetObjectFromDll(
                        Application.StartupPath + "\\Torvoza.Eip.CostAccount.dll",
                        "Torvoza.Eip.CostAdjustForm",null);
            if (objTemp != null)
            {
                // Only the runtime type is kept. GenerRsData matches it by FullName, because this
                // type is not referenced at compile time.
                listForm.Add("成本金额调整", objTemp.GetType());
            }
        }

        // 设置标题
        private void SetFormCaptions()
        {
            // Each label gets its text from the caption table under its own control name,
            // replacing the designer's default text so the captions follow the console language.
            this.lblBillName.Text = GetCaption("lblBillName");
            this.lblBillID.Text = GetCaption("lblBillID");
            this.lblApplyDate.Text = GetCaption("lblApplyDate");
            this.ApplyUser.Text = GetCaption("ApplyUser");
            this.lblBillType.Text = GetCaption("lblBillType");
            this.lblBillBH.Text = GetCaption("lblBillBH");
            this.labRemark.Text = GetCaption("labRemark");
        }

        /// <summary>
        /// Sets the header to new-bill defaults: empty number, type, bill number and remark, the
        /// server's current date, and the logged-in user as applicant.
        /// </summary>
        private void ClearUI()
        {
            this.txtUnPostApplyID.Text = "";
            this.chkPosted.Checked = false;
            // The date comes from the server, not the local clock, and is written as text in the
            // current culture's short date format.
            this.dtUnPostApplyDate.Text = new RegentServer().GetServerDateTime().ToShortDateString();
            // The applicant is always the logged-in user. End keeps this field disabled, so it
            // cannot be edited.
            this.txtUnPostApplyUser.Text = MainConsole.globalRegent.UserID;
            this.btnBillType.Text = "";
            this.bteBillNo.Text = "";
            this.txtRemark.Text = "";
            _IsPosted = false; 
        }

        // 添加、修改时屏蔽按钮
        private void End(bool sTrue)
        {
            // End(true) means editing. All child controls are enabled first, and then the ones
            // filled only by code are disabled again. The search grid and the wizard take the
            // opposite state, so another application cannot be opened while one is being edited.
            UICommon.SetControlEnable(this.Controls, sTrue);
            // The application number, applicant and processed box are set by code, in Add, ClearUI
            // and DisplayData, and stay disabled in both states.
            this.txtUnPostApplyID.Enabled = false;
            this.txtUnPostApplyUser.Enabled = false;
            this.chkPosted.Enabled = false;
            _FindTools.Enabled = !sTrue;
            // The wizard is available only outside editing, and only to users holding the AddNew
            // right on this module.
            if(AccessRightManager.IsHaveRight(ModuleID, "AddNew")) this.btnWizard.Enabled = !sTrue;  else this.btnWizard.Enabled = false;
        }

        // 单据操作按钮
        private bool ButtionSaveMethod()
        {
            #region 操作
            // Checks the header fields, then runs the server-side business checks, and only then
            // saves. Every failure shows a message, focuses the relevant field where there is one,
            // and returns false, so ButtonsClick keeps the form in edit state.
            try
            {
                //判断单据类型
                if (this.btnBillType.Text.Trim() == "")
                {
                    // The prompt text for a missing bill type comes from the caption table under
                    // BillType. The same key is used in bteBillNo_ButtonClick and
                    // bteBillNo_Validating.
                    UICommon.Show(GetCaption("BillType"), UICommon.GetCaptionOfCommon("Message", Language));
                    this.btnBillType.Focus();
                    return false;
                }

                //判断单据编号不能为空
                if (this.bteBillNo.Text.Trim() == "")
                {
                    UICommon.Show(GetCaption("BillNo"), UICommon.GetCaptionOfCommon("Message", Language));
                    this.bteBillNo.Focus();
                    return false;
                }

                // 判断摘要
                if (this.txtRemark.Text.Trim() == "")
                {
                    // Trim makes a remark of spaces only count as empty. This prompt is a fixed
                    // string, not a caption lookup.
                    UICommon.Show("说明为必填项", UICommon.GetCaptionOfCommon("Message", Language));
                    this.txtRemark.Focus();
                    return false;
                }
                //判断备注
                if (this.txtRemark.Text.Trim() == "")
                {
                    UICommon.Show(GetCaption("RemarkEmpty"), UICommon.GetCaptionOfCommon("Message", Language));
                    this.txtRemark.Focus();
                    return false;
                }
                // Only 出货 and 收退货 bills get the receivables check. Their customer column is
                // Customer_ID, and for every other type customerField stays empty and the check is
                // skipped.
                string customerField = "";
                // An unregistered BillModuleName makes this indexer throw. The catch below then
                // reports it as an error and the save returns false.
                if (listForm[BillModuleName] == typeof(Torvoza.Eip.WareDeliveryForm)
                     || listForm[BillModuleName] == typeof(Torvoza.Eip.WareReceiveReturnForm))
                        customerField = "Customer_ID";
                if (!string.IsNullOrWhiteSpace(customerField))
                {
                    // Asks the server whether the bill's channel already has a receivables closing
                    // after the bill's approval date. If so, the message names the type and number
                    // and the save is refused.
                    bool isHasHReceivable = Torvoza.Integrated.Agent.UnPostApply.IsHasHReceivableByShopIDAndBillNo(ID, bteBillNo.Text.Trim(), customerField);
                    if (isHasHReceivable)
                    {
                        UICommon.Show(btnBillType.Text.Trim() + "[" + bteBillNo.Text.Trim() + "] 对应渠道在审核日期后已做应收结存！", UICommon.GetCaptionOfCommon("Message", Language));
                        return false;
                    }
                }
                // Passes the type, the bill number and this application's own number to the
                // service. Any non-blank result means an open application already exists for that
                // bill, and the save stops.
                string billID = Torvoza.Fgs.Agent.UnPostApply.GetUnPostedApplyBillIDOfUnPosted(btnBillType.Text, bteBillNo.Text,this.txtUnPostApplyID.Text);
                if (billID.Trim() != "")
                {
                    UICommon.Show("此单据已申请,不能重复申请！", UICommon.GetCaptionOfCommon("Message", Language));
                    return false;
                }

                bool isInsert = false;
                if (_BillState == WsRegentModule.ObjectState.Update)
                {
                    isInsert = true;
                }

                // source refers to the same DataSet instance as _DsMain, so SetBillData rewrites
                // the loaded header in place.
                DataSet source = _DsMain;
                SetBillData(source);
                // Save returns the application number. It replaces both the text box and _BillID,
                // so a later Delete targets the saved record.
                _BillID = Torvoza.Fgs.Agent.UnPostApply.Save(source, isInsert, txtUnPostApplyID.Text, MainConsole.globalRegent.UserID);
                this.txtUnPostApplyID.Text = _BillID;
                
            }
            catch (Exception e)
            {
                // Exceptions from the checks or from Save are shown in full with ToString,
                // including the stack trace, and turned into a false result.
                UICommon.ShowError(e.ToString(),
                            UICommon.GetCaptionOfCommon("MessageError", Language));
                return false;
            }

            return true;
            #endregion
        }

        // 设置数据集的值
        private void SetBillData(DataSet _DsMain)
        {
            // The parameter hides the _DsMain field, so the method writes to whichever DataSet it
            // is given. Existing rows are removed and exactly one new row is built from the
            // controls.
            _DsMain.Tables[0].Rows.Clear();
            DataRow dr = _DsMain.Tables[0].NewRow();
            _DsMain.Tables[0].Rows.Add(dr);
            // Each column name must exist in the schema SelectByID returned; assigning to a
            // missing name throws ArgumentException.
            dr["UnPostApplyID"] = this.txtUnPostApplyID.Text;
            // The date is stored as the editor's display text, not its DateTime value, and DataRow
            // converts it to the column's type.
            dr["UnPostApplyDate"] = this.dtUnPostApplyDate.Text;
            dr["UnPostApplyUser"] = this.txtUnPostApplyUser.Text;
            dr["BillType"] = this.btnBillType.Text;
            dr["BillNo"] = this.bteBillNo.Text;
            dr["Remark"] = txtRemark.Text;
        }

        // 显示表头数据--根据编号
        private void DisplayData(string id)
        {
            // _DsMain is always replaced with the service result, even when no row is found, so
            // the empty DataSet still carries the table schema that SetBillData writes into.
            _DsMain = Torvoza.Fgs.Agent.UnPostApply.SelectByID(id);
            DataRow row;
            if (_DsMain.Tables[0].Rows.Count > 0)
            {
                row = _DsMain.Tables[0].Rows[0];
            }
            else // 这个情况在添加的时候存在
            {
                // ClearUI resets the fields, and the method returns before any column is read.
                ClearUI();
                return;
            }

            this.txtUnPostApplyID.Text = GenericObject.ConvertToString(row["UnPostApplyID"]);
            // The processed box is ticked when UnPostedUser holds any text. DBNull.ToString()
            // returns an empty string, so a null value leaves the box unticked.
            if (!string.IsNullOrEmpty(row["UnPostedUser"].ToString()))
            {
                this.chkPosted.Checked = true;
            }
            else
            {
                this.chkPosted.Checked = false;
            }
            // Convert.ToDateTime throws on DBNull, so a stored application row must have a date.
            this.dtUnPostApplyDate.DateTime = Convert.ToDateTime(row["UnPostApplyDate"]);
            this.txtUnPostApplyUser.Text = GenericObject.ConvertToString(row["UnPostApplyUser"]);
            this.btnBillType.Text = GenericObject.ConvertToString(row["BillType"]);
            this.bteBillNo.Text = GenericObject.ConvertToString(row["BillNo"]);
            txtRemark.Text = GenericObject.ConvertToString(row["Remark"]);
        }

        // 删除按钮方法
        private void ButtonDeleteMethod()
        {
            // The service result is not read. The success message follows as soon as the call
            // returns, and an exception goes up to ButtonsClick, which does not catch it.
            Torvoza.Fgs.Agent.UnPostApply.DeleteByID(_BillID, MainConsole.globalRegent.UserID);
            UICommon.Show(UICommon.GetCaptionOfCommon("DeleteSucess", Language), UICommon.GetCaptionOfCommon("Message", Language));
        }
        #endregion

        #region 按钮操作
        // 左侧按钮
        public override bool ButtonsClick(ButtonRegent button, EventArgs e)
        {
            // Tells the calling framework whether the action went through. A declined confirmation
            // or a failed save returns false.
            bool returnValue = true;
            isModified = false;
            // The base handler runs first for every button, and then the switch applies this
            // form's own state changes.
            base.ButtonsClick(button, e);
            //return value -- 在结束时候为true,在循环里面为false
            // 策略1-根据当前单据状态确定按钮状态
            // 策略2-在这里一般情况下当前状态不会变化
            switch (button.ButtonName)
            {
                // Display comes from the search grid with the chosen application number in
                // ObjectEventArgs.ObjectRegent. The cast to string and to ObjectEventArgs both
                // assume that payload.
                case "Display":        // 显示单据
                    _BillState = WsRegentModule.ObjectState.Select;
                    _BillID = (string)((ObjectEventArgs)e).ObjectRegent;
                    DisplayData(_BillID);
                    (this[ToolsPosition.Bottom] as Regent.Pos.BvipShopButtonTools).SetButtons("NormalState");
                    // An application that has already been processed (UnPostedUser set, which
                    // ticks chkPosted in DisplayData) cannot be modified or deleted, so those two
                    // bottom buttons are disabled.
                    if (chkPosted.Checked)
                    {
                        (this[ToolsPosition.Bottom] as Regent.Pos.BvipShopButtonTools).SetShopButtonEnable("Modify", false);
                        (this[ToolsPosition.Bottom] as Regent.Pos.BvipShopButtonTools).SetShopButtonEnable("Delete", false);
                    }
                    else
                    {
                        (this[ToolsPosition.Bottom] as Regent.Pos.BvipShopButtonTools).SetShopButtonEnable("Modify", true);
                        (this[ToolsPosition.Bottom] as Regent.Pos.BvipShopButtonTools).SetShopButtonEnable("Delete", true);
                    }
                    End(false);
                    break;
                case "Add":           // 添加 
                    // Add enters Insert state, clears _BillID, enables editing and resets the
                    // fields, and then replaces the number and date with values from the server.
                    _BillState = WsRegentModule.ObjectState.Insert;
                    (this[ToolsPosition.Bottom] as Regent.Pos.BvipShopButtonTools).IsReset = false;
                    _BillID = "";
                    End(true);
                    ClearUI();
                    // The new number is made by GetNewBillNo from the literal "F", this module and
                    // the key column UnPostApplyID, and is shown at once.
                    this.txtUnPostApplyID.Text = Torvoza.Fgs.Agent.Generic.GetNewBillNo("F", ModuleID, "UnPostApplyID", "");
                    // Replaces the text ClearUI wrote with the server date truncated to midnight.
                    this.dtUnPostApplyDate.DateTime = Torvoza.Fgs.Agent.Generic.GetServerDate().Date;
                    break;
                case "Modify":
                    // Modify only changes the state and enables editing. The fields keep the
                    // values DisplayData loaded, and the number field stays disabled.
                    _BillState = WsRegentModule.ObjectState.Update;
                    End(true);
                    (this[ToolsPosition.Bottom] as Regent.Pos.BvipShopButtonTools).IsReset = false;
                    isModified = true;
                    break;
                case "Delete":
                    // The confirmation defaults to No (Button2), so pressing Enter does not
                    // delete.
                    if (XtraMessageBox.Show(UICommon.GetCaptionOfCommon("PleaseConfirmIsDelete", Language),
                            UICommon.GetCaptionOfCommon("Message", Language), MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        (this[ToolsPosition.Bottom] as Regent.Pos.BvipShopButtonTools).IsReset = true;
                        ((BillOperateEventArgs)e).BillID = _BillID;
                        ((BillOperateEventArgs)e).BillIDFieldName = "UnPostApplyID";
                        // The event args carry the deleted number and its key field name back to
                        // the caller. The fields are cleared only after the delete call returns.
                        ButtonDeleteMethod();
                        ClearUI();
                    }
                    else
                    {
                        // Declining returns false, so the toolbar does not treat the delete as
                        // done.
                        returnValue = false;
                    }
                    break;
                case "Save":
                    // On failure, _BillState and the enablement are left alone, so the user stays
                    // in edit mode to correct the input.
                    returnValue = ButtionSaveMethod();
                    if (returnValue)
                    {
                        // After a successful save the form goes back to Select state and browse
                        // enablement, and the bottom tool is set to its normal buttons.
                        _BillState = WsRegentModule.ObjectState.Select;
                        UICommon.Show(UICommon.GetCaptionOfCommon("SaveSuccess", Language),
                                    UICommon.GetCaptionOfCommon("Message", Language));
                        End(false);
                        (this[ToolsPosition.Bottom] as Regent.Pos.BvipShopButtonTools).IsPosted = _IsPosted;
                        (this[ToolsPosition.Bottom] as Regent.Pos.BvipShopButtonTools).SetButtons("NormalState");
                    }
                    break;
                case "Reset":
                    if (XtraMessageBox.Show(UICommon.GetCaptionOfCommon("PleaseConfirmIsReset", Language),
                            UICommon.GetCaptionOfCommon("Message", Language), MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Reset reloads the stored application by the number on screen, which
                        // refreshes _DsMain, and then clears the fields and returns to browse
                        // state.
                        _BillState = WsRegentModule.ObjectState.Select;
                        (this[ToolsPosition.Bottom] as Regent.Pos.BvipShopButtonTools).IsReset = true;
                        DisplayData(txtUnPostApplyID.Text);
                        ClearUI();
                        End(false);
                    }
                    else
                    {
                        returnValue = false;
                    }
                    break;
                case "Close":
                    // Closes the whole hosting console, not just this work area.
                    MainConsole.Close();
                    break;
            }
            return returnValue;
        }

        // Console界面按键事件
        public override void KeyDownFromConsole(object sender, KeyEventArgs e)
        {
            // Key presses from the console are marked unhandled, so they go on to other handlers.
            e.Handled = false;
        }

        private void btnBillType_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the bill-type picker modally. The dialog result is not checked, so whatever
            // the picker's properties hold when it closes is copied, even after a cancel.
            frmBillTypeSelect frmSelect = new frmBillTypeSelect();
            frmSelect.ShowDialog();
            // The picked name goes to three places: the displayed text, ID for the server checks,
            // and the trimmed BillModuleName that is used as the listForm key.
            this.btnBillType.Text = frmSelect.TxtBillType;
            this.ID = frmSelect.ID;
            this.BillModuleName = frmSelect.TxtBillType.Trim();
        }



        private void btnBillType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on an empty type field opens the picker. A non-empty type is left
                // unchanged.
                string billName = this.btnBillType.Text.Trim();
                if (billName == "")
                {
                    // Null sender and args are passed because btnBillType_ButtonClick reads
                    // neither.
                    btnBillType_ButtonClick(null, null);
                }
            }
        }

        /// <summary>
        /// 单号选择按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bteBillNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A bill type must be chosen first, because the search dialog and the result layout
            // both depend on it.
            if (this.btnBillType.Text.Trim() == "")
            {
                UICommon.Show(GetCaption("BillType"), UICommon.GetCaptionOfCommon("Message", Language));
                this.btnBillType.Focus();
            }
            else
            {
                // Names the picker offers but listForm lacks, such as 核销 or 成本金额调整 when their DLLs
                // are absent, are refused here before any listForm indexer can throw.
                if (!listForm.Keys.Contains(this.BillModuleName))
                {
                    Utility.ShowMessage("系统不能进行此种单据的反审核", null);
                    return;
                }
                // GenerRsData opens the type's find dialog and, on OK with rows, fills dtRs and
                // listCaption.
                GenerRsData();
                // No captions means the search was cancelled, came back empty, or the type has no
                // formatter, so there is nothing to pick from.
                if (listCaption.Count < 1)
                {
                    return;
                }
                // The picker shows dtRs under the captions in listCaption and returns the chosen
                // row.
                SingleSelectForm frm = new SingleSelectForm();
                frm.DataSource = dtRs;
                frm.ListCaption = listCaption;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    DataRow selectRow = frm.ReturnDataRow;
                    // A price adjustment that has any PriceBatchAdjustCust row with ExecuteStatus
                    // above zero is refused and the number is not copied. bteBillNo_Validating
                    // repeats the same query for numbers typed by hand.
                    if (BillModuleName.Equals("渠道调价单"))
                    {
                        string batchAdjustNo = GenericObject.ConvertToString(selectRow[0]);
                        // Single quotes in the number are doubled before it goes inside the quoted
                        // filter text, so a quote stays part of the literal.
                        DataTable dtP = Torvoza.Fgs.Agent.Generic.GetTableData("PriceBatchAdjustCust", "AdjustNo", string.Format(" AND AdjustNo='{0}' AND ExecuteStatus > 0", batchAdjustNo.Replace("'", "''"))).Tables[0];
                        if (dtP.Rows.Count > 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("该调价单已执行,不允许反审!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    // Column 0 is the bill number, because each formatter adds that column first.
                    this.bteBillNo.Text = GenericObject.ConvertToString(selectRow[0]);
                }
            }

        }

        private void bteBillNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.bteBillNo.Text.Trim() == "")
                {
                    // Enter on an empty number opens the search, the same as clicking the button.
                    bteBillNo_ButtonClick(this.bteBillNo, null);
                }
            }
        }

        /// <summary>
        /// 单号失去焦点判断该单据申请时是否存在
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bteBillNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty number passes without checks here; ButtionSaveMethod rejects it at save
            // time.
            if (string.IsNullOrEmpty(this.bteBillNo.Text.Trim()))
            {
            }
            else if (this.btnBillType.Text.Trim() == "")
            {
                UICommon.Show(GetCaption("BillType"), UICommon.GetCaptionOfCommon("Message", Language));
                // e.Cancel is not set in any branch of this handler, so validation never holds
                // focus. The failing checks below clear the number and move focus instead.
                this.btnBillType.Focus();
            }
            else
            {
                //已生效的短期信用申请单不能申请反审核
                if (BillModuleName.Equals("短期信用申请单"))
                {
                    // For 短期信用申请单, a bill the server reports as already in effect is refused, and
                    // the number is cleared.
                    bool fal = Torvoza.Fgs.Agent.UnPostApply.IsCreditShortTakeEffect(this.bteBillNo.Text.Trim());
                    if (fal)
                    {
                        UICommon.Show("该单据已经执行生效，不允许反审核申请", "");
                        this.bteBillNo.Text = "";
                        this.bteBillNo.Focus();
                        return;
                    }
                }
                if (BillModuleName.Equals("渠道调价单"))
                {
                    // The same executed-adjustment query as in bteBillNo_ButtonClick, applied to a
                    // typed number.
                    DataTable dtP = Torvoza.Fgs.Agent.Generic.GetTableData("PriceBatchAdjustCust", "AdjustNo", string.Format(" AND AdjustNo='{0}' AND ExecuteStatus > 0", this.bteBillNo.Text.Trim().Replace("'", "''"))).Tables[0];
                    if (dtP.Rows.Count > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("该调价单已执行,不允许反审!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        this.bteBillNo.Text = "";
                        this.bteBillNo.Focus();
                        return;
                    }
                }

                // Checks that the number exists for the chosen bill-type ID. If it does not, the
                // number is cleared and focus returns to it.
                bool isHasBillNo = Torvoza.Fgs.Agent.UnPostApply.IsHasBillNo(ID, this.bteBillNo.Text.Trim());
                if (!isHasBillNo)
                {
                    UICommon.Show(GetCaption("ZNotExistsBillNo"), UICommon.GetCaptionOfCommon("Message", Language));
                    this.bteBillNo.Text = "";
                    this.bteBillNo.Focus();
                }
                else if (Torvoza.Common.GlobalObject.VersionMode == Torvoza.Common.VersionMode.Fgs)
                {
                    // shopField is the column holding the shop a bill belongs to. It is
                    // Customer_Id for orders, supplier return notices, 核销, shop returns,
                    // stock-takes, balances, credit, payment and deposit bills; TinShop or
                    // ToutShop for receipt and transfer bills; and SendCardCust for tokens. Types
                    // not listed keep an empty shopField and skip the shop check.
                    string shopField = "";
                    if (listForm[BillModuleName] == typeof(Torvoza.Eip.OrdersForm) ||
                        listForm[BillModuleName] == typeof(Torvoza.Eip.WarePuRenoticeForm) ||
                        listForm[BillModuleName].FullName == "Torvoza.Pos.Check2Form" ||
                        listForm[BillModuleName] == typeof(Torvoza.Eip.ShopReturnBySupplyForm) ||
                        listForm[BillModuleName] == typeof(Torvoza.Eip.ShopDealereturnForm) || listForm[BillModuleName] == typeof(Torvoza.Eip.ShopPdStockForm)
                        || listForm[BillModuleName] == typeof(Torvoza.Eip.ShopBalanceForm) || listForm[BillModuleName] == typeof(Torvoza.Eip.CreditShortForm)
                        || listForm[BillModuleName] == typeof(Torvoza.Eip.PaymentForm) || listForm[BillModuleName] == typeof(Torvoza.Eip.SubscriptionForm) || listForm[BillModuleName] == typeof(Torvoza.Eip.SubscriptionCFForm))
                        shopField = "Customer_Id";
                    else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ShopReceiveBySupplyForm))//店铺采购收货
                        shopField = "TinShop";
                    //店铺收货
                    else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ShopReceiveForm))
                        shopField = "TinShop";
                    //店铺调出通知
                    else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ShopApplyOutForm))
                    {
                        // For 店铺调出通知 the column depends on the ShopApplyOutMode option: "1" checks
                        // TinShop, and any other value, including empty, checks ToutShop.
                        string moveMode = Torvoza.Eip.CacheManager.GetOption("ShopApplyOutMode").Trim();
                        //0,调出-->调入 1,调入-->调出
                        if (moveMode == "1")
                            shopField = "TinShop";
                        else
                            shopField = "ToutShop";
                    }
                    //店铺调出
                    else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ShopLoadOutForm))
                        shopField = "ToutShop";
                    //店铺调入
                    else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ShopLoadInForm))
                        shopField = "TinShop";
                    else if (listForm[BillModuleName] == typeof(Torvoza.Eip.TokenCoilForm))
                        shopField = "SendCardCust";
                    
                    // The shop check also needs a non-blank GlobalObject.ShopID. Without one, only
                    // the existence check above applies.
                    if (!string.IsNullOrWhiteSpace(shopField) && !string.IsNullOrWhiteSpace(Torvoza.Common.GlobalObject.ShopID))
                    {
                        // Same failure handling as the existence check: the number is cleared and
                        // focus returns to it.
                        isHasBillNo = Torvoza.Fgs.Agent.UnPostApply.IsHasBillNoByShopID(ID, this.bteBillNo.Text.Trim(), shopField, Torvoza.Common.GlobalObject.ShopID);
                        if (!isHasBillNo)
                        {
                            UICommon.Show(GetCaption("ZNotExistsBillNo"), UICommon.GetCaptionOfCommon("Message", Language));
                            this.bteBillNo.Text = "";
                            this.bteBillNo.Focus();
                        }
                    }

                }
            }

        }
        #endregion

        #region 生成单据返回
        //生成单据返回
        private void GenerRsData()
        {
            // Starts with a fresh table and an empty caption list. AddColumnsAndCaption would
            // throw on a column name left over from an earlier search.
            dtRs = new DataTable();
            listCaption.Clear();
            
            // The reconciliation type is resolved again, plugin first and then DLL, as in
            // LoadListForm, so the comparison below is against the Type registered there.
            object objTemp = new PluginManager.PluginManager().
                GetInstanceByReplaceModule("Torvoza.Pos.Check2Form", new Type[0], new object[0]);

            if (objTemp == null)
                objTemp = Torvoza.Common.GenericCommon.GetObjectFromDll(
                        Application.StartupPath + "\\Torvoza.Pos.Check2.dll",
                        "Torvoza.Pos.Check2Form", null);


            //仓库调入
            if (listForm[BillModuleName] == typeof(Torvoza.Eip.WareLoadInForm))                  
            {
                // Dispatch goes by the registered Type, so names that share a Type reach the same
                // branch, and the first matching branch wins. A Type with no branch adds no
                // columns, and the picker does not open.
                WarehouseMoveIn();
            }
            //仓库调出
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.WareLoadOutForm))            
            {
                WarehouseMoveOut();
            }
            //发货计划
            else if (listForm[BillModuleName] == typeof(Torvoza.Wms.WMS_DeliveryAdviceForm))
            {
                DeliveryAdvice();
            }
            //收退货
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.WareReceiveReturnForm))       
            {
                WarehouseReturned();
            }
            //仓库盘点
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.WarePdStockForm))            
            {
                CheckWarehouse();
            }
            //仓库损益
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.WarehouseBalanceForm))       
            {
                WarehouseBalance();
            }
            //费用
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ChargesForm))               
            {
                Fee();
            }
            //回款
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.PaymentForm))               
            {
                Fund();
            }
            //收货
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.PureceiptForm))             
            {
                Pureceipt();
            }
            //退货
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.PuReturnForm))              
            {
                PuReturn();
            }
            //出货
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.WareDeliveryForm))          
            {
                WarehouseBack();
            }
            //申请单
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ApplyForm))                   
            {
                GetApply();
            }
            //配货单
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.SortingForm))               
            {
                GetSorting();
            }
            //调出通知
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ApplyOutForm))               
            {
                GetApplyOut();
            }
            //采购单
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.PurchaseForm))              
            {
                AgentPurchase();
            }
            //店铺采购收货单
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ShopReceiveBySupplyForm))     
            {
                AgentShopTin1();
            }
            //厂家退货通知单 
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.WarePuRenoticeForm))        
            {
                AgentRenotice1();
            }
            //店铺采购退货通知单
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ShopPuRenoticeForm))      
            {
                AgentPuReNotice2();
            }
            //订金单
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.SubscriptionForm))          
            {
                GetSubscription();
            }
            //订金结转单
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.SubscriptionCFForm))        
            {
                GetSubscriptionCF();
            }
            // 店铺收货单
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ShopReceiveForm))          
            {
                AcceptGoods();
            }
            // 店铺退货单
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ShopDealereturnForm))       
            {
                BackGoods();
            }
            // 店铺调出单
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ShopLoadOutForm))           
            {
                ExportGoods();
            }
            // 店铺调入单
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ShopLoadInForm))            
            {
                ImportGoods();
            }
            // 店铺盘点单
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ShopPdStockForm))            
            {
                CheckGoods();
            }
            // 订货单
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.OrdersForm))                
            {
                OrderGoods();
            }
            // 店铺损益单
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ShopBalanceForm))            
            {
                CustomerProfit();
            }
            // 维修退仓单
            else if (listForm[BillModuleName] == typeof(Torvoza.Pos.FormScBackstore))       
            {
                BackStore();
            }
            // 维修退厂单
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.FormScBackfactory))        
            {
                Backfactory();
            }
            // 维修返仓单
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.FormScReturnStore))         
            {
                ReturnStore();
            }
            // 维修返回单
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ScReturnCustForm))        
            {
                ReturnCust();
            }
            // 维修消帐单
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ScRushAcctCustForm))        
            {
                RushAcctCust();
            }
            // 退货通知单
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.RenoticeForm))               
            {
                Renotice();
            }
            // 店铺采购退货单
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ShopReturnBySupplyForm))    
            {
                ShopReturnBySupply();
            }
            // 店铺采购收货单
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ShopReceiveBySupplyForm))   
            {
                ShopReceiveBySupply();
            }
            // 店铺核销单自营
            else if (objTemp != null && listForm[BillModuleName] == objTemp.GetType())                                 
            {
                // Both 核销 names share one Type, so the display name chooses the mode: 店铺核销(自营)
                // calls PosCheck(false), and the other name calls PosCheck(true).
                if (BillModuleName == "店铺核销(自营)")
                {
                    PosCheck(false);
                }
                //店铺核销单加盟
                else
                {
                    PosCheck(true);
                }
            }
            //  渠道调价
            else if (listForm[BillModuleName] == typeof(AdjustPriceForm))                          
            {
                 CustomerJustPrice();
            }
            else if (listForm[BillModuleName] == typeof(Torvoza.Pos.Check1Form))                 
            {
                PosCheck(true);
            }
            //店铺付款
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.PaymentsForm))               
            {
                GetPayments();
            }
            //短期信用申请单
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.CreditShortForm))           
            {
                GetCreditShort();
            }
            //厂家到货通知
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.WareArrivalForm))            
            {
                GetWareArrival();
            }
            //店铺调出通知
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ShopApplyOutForm))          
            {
                GetShopApplyOut();
            }
            //店铺收货通知
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ShopArrivalForm))           
            {
                GetShopArrival();
            }
            //零售费用
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ChargesExForm))             
            {
                GetChargesEx();
            }
            //应付费用
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.PayChargeForm))               
            {
                GetPayCharge();
            }
            //预付款结转
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.PrepayChargeCFForm))       
            {
                GetPrepayChargeCF();
            }
            //预付款
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.PrepayChargeForm))           
            {
                GetPrepayCharge();
            }
            //代用券
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.TokenCoilForm))              
            {
                GetTokenCoilNew();
            }
            //下架分配
            else if (listForm[BillModuleName] == typeof(Torvoza.Wms.WMS_ShelfDownAssignForm))
            {
                GetShelfDownAssign();
            }
            //上架分配
            else if (listForm[BillModuleName] == typeof(Torvoza.Wms.WMS_ShelfUpAssignForm))
            {
                GetShelfUpAssign();
            }
            // 成本金额调整单
            else if (listForm[BillModuleName].FullName == "Torvoza.Eip.CostAdjustForm")          
            {
                // The cost-adjustment Type is only known at run time from its DLL, so it is
                // matched by FullName.
                CostAdjust(true);
            }
            //主生产计划
            else if (listForm[BillModuleName].FullName == "Torvoza.Eip.MasterPlanForm")          
            {
                GetMasterPlan();
            }

            
        }
        
        // 主生产计划
        private void GetMasterPlan()
        {
            // Same pattern as most search helpers below. The type's find dialog is shown modally;
            // on OK the returned rows are formatted into dtRs, or a not-found message is shown. A
            // cancel adds nothing.
            Torvoza.Eip.MasterPlanFind masterPlanFind = new Torvoza.Eip.MasterPlanFind();
            if (masterPlanFind.ShowDialog() == DialogResult.OK)
            {
                // An empty result shows the not-found message, and because no columns are added
                // the picker does not open.
                DataTable dtTemp = masterPlanFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetMasterPlanData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        private void GetMasterPlanData(DataTable dt)
        {
            // Column names here are the source field names, so each row is copied under the same
            // name.
            AddColumnsAndCaption("MasterPlanID", typeof(System.String), "单号");
            AddColumnsAndCaption("PlanDate", typeof(System.DateTime), "计划日期");
            AddColumnsAndCaption("Posted", typeof(System.Boolean), "审核");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["MasterPlanID"] = row["MasterPlanID"];
                newRow["PlanDate"] = row["PlanDate"];
                newRow["Posted"] = row["Posted"];
                dtRs.Rows.Add(newRow);
            }
        }

        // 发货计划
        private void DeliveryAdvice()
        {
            // This WMS find dialog hands back its rows through GetData rather than GetFindData.
            Torvoza.Wms.WMS_DeliveryAdviceFind wmsDelAdviceFind = new Torvoza.Wms.WMS_DeliveryAdviceFind();
            if (wmsDelAdviceFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = wmsDelAdviceFind.GetData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetDeliveryAdvice(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        // 发货计划
        private void GetDeliveryAdvice(DataTable dt)
        {
            // Five columns are listed; the warehouse code and name let the user tell bills of
            // different warehouses apart.
            AddColumnsAndCaption("DeliveryAdviceID", typeof(System.String), "单号");
            AddColumnsAndCaption("DeliveryAdviceDate", typeof(System.DateTime), "出货日期");
            AddColumnsAndCaption("Posted", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("Warehouse_No", typeof(System.String), "仓库编号");
            AddColumnsAndCaption("WarehouseName", typeof(System.String), "仓库名称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["DeliveryAdviceID"] = row["DeliveryAdviceID"];
                newRow["DeliveryAdviceDate"] = row["DeliveryAdviceDate"];
                newRow["Posted"] = row["Posted"];
                newRow["Warehouse_No"] = row["Warehouse_No"];
                // WarehouseName is filled from the source column Warehouse_Na; the other columns
                // keep their source names.
                newRow["WarehouseName"] = row["Warehouse_Na"];
                dtRs.Rows.Add(newRow);
            }
        }

        // 仓库调入
        private void WarehouseMoveIn()
        {
            // Warehouse transfer-in search.
            Torvoza.Eip.WareLoadInFind wareLoadInFind = new Torvoza.Eip.WareLoadInFind();
            if (wareLoadInFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = wareLoadInFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetWareLoadInData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        // 仓库调入返回格式
        private void GetWareLoadInData(DataTable dt)
        {
            // The date column is captioned 出货日期 but filled from the source 日期, and the warehouse
            // columns are taken from the 调入 (receiving) warehouse fields.
            AddColumnsAndCaption("单号", typeof(System.String), "单号");
            AddColumnsAndCaption("出货日期", typeof(System.DateTime), "出货日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("仓库编号", typeof(System.String), "仓库编号");
            AddColumnsAndCaption("仓库名称", typeof(System.String), "仓库名称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["单号"] = row["单号"];
                newRow["出货日期"] = row["日期"];
                newRow["审核"] = row["审核"];
                newRow["仓库编号"] = row["调入仓库编号"];
                newRow["仓库名称"] = row["调入仓库名称"];
                dtRs.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// 仓库调出
        /// </summary>
        private void WarehouseMoveOut()
        {
            // Warehouse transfer-out search, same pattern as the transfer-in search.
            Torvoza.Eip.WareLoadOutFind wareLoadOutFind = new Torvoza.Eip.WareLoadOutFind();
            if (wareLoadOutFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = wareLoadOutFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetWareLoadOutData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 仓库调出返回格式
        /// </summary>
        /// <param name="dt"></param>
        private void GetWareLoadOutData(DataTable dt)
        {
            // Unlike the transfer-in layout, the date column keeps the source name 日期.
            AddColumnsAndCaption("单号", typeof(System.String), "单号");
            AddColumnsAndCaption("日期", typeof(System.DateTime), "日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("仓库编号", typeof(System.String), "仓库编号");
            AddColumnsAndCaption("仓库名称", typeof(System.String), "仓库名称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["单号"] = row["单号"];
                newRow["日期"] = row["日期"];
                newRow["审核"] = row["审核"];
                // For transfers out, the warehouse shown is the 调出 (sending) warehouse.
                newRow["仓库编号"] = row["调出仓库编号"];
                newRow["仓库名称"] = row["调出仓库名称"];
                dtRs.Rows.Add(newRow);
            }
        }
        /// <summary>
        /// 收退货
        /// </summary>
        private void WarehouseReturned()
        {
            // Receive and return search.
            Torvoza.Eip.WareReceiveReturnFind wareReceiveReturnFind = new Torvoza.Eip.WareReceiveReturnFind();
            if (wareReceiveReturnFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = wareReceiveReturnFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetWareReceiveReturnData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 收退货返回格式
        /// </summary>
        /// <param name="dt"></param>
        private void GetWareReceiveReturnData(DataTable dt)
        {
            // Receive and return rows keep the source warehouse columns unchanged; only 日期 becomes
            // 出货日期.
            AddColumnsAndCaption("单号", typeof(System.String), "单号");
            AddColumnsAndCaption("出货日期", typeof(System.DateTime), "出货日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("仓库编号", typeof(System.String), "仓库编号");
            AddColumnsAndCaption("仓库名称", typeof(System.String), "仓库名称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["单号"] = row["单号"];
                newRow["出货日期"] = row["日期"];
                newRow["审核"] = row["审核"];
                newRow["仓库编号"] = row["仓库编号"];
                newRow["仓库名称"] = row["仓库名称"];
                dtRs.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// 仓库盘点
        /// </summary>
        private void CheckWarehouse()
        {
            // Warehouse stock-take search.
            Torvoza.Eip.WarePdStockFind WarePdStockFind = new Torvoza.Eip.WarePdStockFind();
            if (WarePdStockFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = WarePdStockFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetWarePdStockData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 仓库盘點返回格式
        /// </summary>
        /// <param name="dt"></param>
        private void GetWarePdStockData(DataTable dt)
        {
            // The number column keeps the name 单号 but is captioned 盘点单.
            AddColumnsAndCaption("单号", typeof(System.String), "盘点单");
            AddColumnsAndCaption("盘点日期", typeof(System.DateTime), "盘点日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("仓库编号", typeof(System.String), "仓库编号");
            AddColumnsAndCaption("仓库名称", typeof(System.String), "仓库名称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["单号"] = row["单号"];
                newRow["盘点日期"] = row["日期"];
                newRow["审核"] = row["审核"];
                newRow["仓库编号"] = row["仓库编号"];
                newRow["仓库名称"] = row["仓库名称"];
                dtRs.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// 仓库损益
        /// </summary>
        private void WarehouseBalance()
        {
            // Warehouse balance search.
            Torvoza.Eip.WarehouseBalanceFind warehouseBalanceFind = new Torvoza.Eip.WarehouseBalanceFind();
            if (warehouseBalanceFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = warehouseBalanceFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetWarehouseBalanceData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 仓库损益返回格式
        /// </summary>
        /// <param name="dt"></param>
        private void GetWarehouseBalanceData(DataTable dt)
        {
            // The number column is renamed 损益单, and it is still the first column, so selectRow[0]
            // still reads the number.
            AddColumnsAndCaption("损益单", typeof(System.String), "损益单");
            AddColumnsAndCaption("损益日期", typeof(System.DateTime), "损益日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("仓库编号", typeof(System.String), "仓库编号");
            AddColumnsAndCaption("仓库名称", typeof(System.String), "仓库名称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["损益单"] = row["单号"];
                newRow["损益日期"] = row["日期"];
                newRow["审核"] = row["审核"];
                newRow["仓库编号"] = row["仓库编号"];
                // 仓库名称 is filled from the source column 仓库简称.
                newRow["仓库名称"] = row["仓库简称"];
                dtRs.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// 费用
        /// </summary>
        private void Fee()
        {
            // Unlike most helpers, Fee builds its columns inline instead of calling a separate
            // format method.
            Torvoza.Eip.ChargesFind chargesFind = new Torvoza.Eip.ChargesFind();
            if (chargesFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = chargesFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    AddColumnsAndCaption("费用单", typeof(System.String), "费用单");
                    AddColumnsAndCaption("日期", typeof(System.DateTime), "日期");
                    AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
                    AddColumnsAndCaption("店铺编号", typeof(System.String), "店铺编号");
                    AddColumnsAndCaption("店铺简称", typeof(System.String), "店铺简称");
                    foreach (DataRow row in dtTemp.Rows)
                    {
                        DataRow newRow = dtRs.NewRow();
                        newRow["费用单"] = row["单号"];
                        newRow["日期"] = row["日期"];
                        // The approval flag comes from 单据状态#审核, and the shop columns from the 渠道
                        // (channel) fields of the result.
                        newRow["审核"] = row["单据状态#审核"];
                        newRow["店铺编号"] = row["渠道编号"];
                        newRow["店铺简称"] = row["渠道简称"];
                        dtRs.Rows.Add(newRow);
                    }
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 回款
        /// </summary>
        private void Fund()
        {
            // Payment received search.
            Torvoza.Eip.PaymentFind paymentFind = new Torvoza.Eip.PaymentFind();
            if (paymentFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = paymentFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetPaymentData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 回款返回格式
        /// </summary>
        /// <param name="dt"></param>
        private void GetPaymentData(DataTable dt)
        {
            // Same layout as the fee bills. The shop code and short name come from the channel
            // columns, and the number is renamed 回款单.
            AddColumnsAndCaption("回款单", typeof(System.String), "回款单");
            AddColumnsAndCaption("日期", typeof(System.DateTime), "日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("店铺编号", typeof(System.String), "店铺编号");
            AddColumnsAndCaption("店铺简称", typeof(System.String), "店铺简称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["回款单"] = row["单号"];
                newRow["日期"] = row["日期"];
                // The approval flag is read from 单据状态#审核, as for fee bills.
                newRow["审核"] = row["单据状态#审核"];
                newRow["店铺编号"] = row["渠道编号"];
                newRow["店铺简称"] = row["渠道简称"];
                dtRs.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// 厂家来货
        /// </summary>
        private void Pureceipt()
        {
            // Supplier receipt search.
            Torvoza.Eip.PureceiptFind PureceiptFind = new Torvoza.Eip.PureceiptFind();
            if (PureceiptFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = PureceiptFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetPureceiptData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 厂家来货返回格式
        /// </summary>
        /// <param name="dt"></param>
        private void GetPureceiptData(DataTable dt)
        {
            // Same layout as receive and return: 日期 is shown as 出货日期, and the warehouse columns
            // keep their names.
            AddColumnsAndCaption("单号", typeof(System.String), "单号");
            AddColumnsAndCaption("出货日期", typeof(System.DateTime), "出货日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("仓库编号", typeof(System.String), "仓库编号");
            AddColumnsAndCaption("仓库名称", typeof(System.String), "仓库名称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["单号"] = row["单号"];
                newRow["出货日期"] = row["日期"];
                newRow["审核"] = row["审核"];
                newRow["仓库编号"] = row["仓库编号"];
                newRow["仓库名称"] = row["仓库名称"];
                dtRs.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// 采购退货
        /// </summary>
        private void PuReturn()
        {
            // Purchase return search.
            Torvoza.Eip.PuReturnFind PuReturnFind = new Torvoza.Eip.PuReturnFind();
            if (PuReturnFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = PuReturnFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetPuReturnData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 采购退货返回格式
        /// </summary>
        /// <param name="dt"></param>
        private void GetPuReturnData(DataTable dt)
        {
            // The number column is renamed 采购退货单 and the date 退货日期.
            AddColumnsAndCaption("采购退货单", typeof(System.String), "采购退货单");
            AddColumnsAndCaption("退货日期", typeof(System.DateTime), "退货日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("仓库编号", typeof(System.String), "仓库编号");
            AddColumnsAndCaption("仓库名称", typeof(System.String), "仓库名称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["采购退货单"] = row["单号"];
                newRow["退货日期"] = row["日期"];
                newRow["审核"] = row["审核"];
                newRow["仓库编号"] = row["仓库编号"];
                newRow["仓库名称"] = row["仓库名称"];
                dtRs.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// 出货
        /// </summary>
        private void WarehouseBack()
        {
            // Search for 出货 delivery bills.
            Torvoza.Eip.WareDeliveryFind WareDeliveryFind = new Torvoza.Eip.WareDeliveryFind();
            if (WareDeliveryFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = WareDeliveryFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetWareDeliveryData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 出货返回格式
        /// </summary>
        /// <param name="dt"></param>
        private void GetWareDeliveryData(DataTable dt)
        {
            // Delivery rows carry nine columns, including channel, quantity and remark, so the
            // picker shows where the goods went.
            AddColumnsAndCaption("出货单", typeof(System.String), "出货单");
            AddColumnsAndCaption("出货日期", typeof(System.DateTime), "出货日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("仓库编号", typeof(System.String), "仓库编号");
            AddColumnsAndCaption("仓库名称", typeof(System.String), "仓库名称");
            AddColumnsAndCaption("渠道编号", typeof(System.String), "渠道编号");
            AddColumnsAndCaption("渠道简称", typeof(System.String), "渠道简称");
            // 数量 is a string column, so numeric quantities from the result are stored as text.
            AddColumnsAndCaption("数量", typeof(System.String), "数量");
            AddColumnsAndCaption("备注", typeof(System.String), "备注");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["出货单"] = row["单号"];
                newRow["出货日期"] = row["日期"];
                newRow["审核"] = row["审核"];
                newRow["仓库编号"] = row["仓库编号"];
                newRow["仓库名称"] = row["仓库名称"];
                newRow["渠道编号"] = row["渠道编号"];
                newRow["渠道简称"] = row["渠道简称"];
                newRow["数量"] = row["数量"];
                newRow["备注"] = row["备注"];
                dtRs.Rows.Add(newRow);
            }
        }

        // 配货单
        private void GetSorting()
        {
            // Sorting results go through DisplayData(DataTable), which picks GetSortingFormat by
            // the registered Type.
            Torvoza.Eip.SortingFind SortingFind = new Torvoza.Eip.SortingFind();
            if (SortingFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = SortingFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    // Only reached with at least one row, so an empty search shows the message
                    // below and adds no columns.
                    DisplayData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        // 配货单
        private void GetSortingFormat(DataTable dtTemp)
        {
            // Same nine-column layout as delivery bills, with the number and date renamed for
            // sorting.
            AddColumnsAndCaption("配货单", typeof(System.String), "配货单");
            AddColumnsAndCaption("配货日期", typeof(System.DateTime), "配货日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("仓库编号", typeof(System.String), "仓库编号");
            AddColumnsAndCaption("仓库名称", typeof(System.String), "仓库名称");
            AddColumnsAndCaption("渠道编号", typeof(System.String), "渠道编号");
            AddColumnsAndCaption("渠道简称", typeof(System.String), "渠道简称");
            AddColumnsAndCaption("数量", typeof(System.String), "数量");
            AddColumnsAndCaption("备注", typeof(System.String), "备注");
            foreach (DataRow row in dtTemp.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["配货单"] = row["单号"];
                // The date is parsed from its text and written back as a short date string into a
                // DateTime column, which DataRow converts again. A blank or unparsable 日期 makes
                // DateTime.Parse throw.
                newRow["配货日期"] = DateTime.Parse(row["日期"].ToString()).ToShortDateString();
                newRow["审核"] = row["审核"];
                newRow["仓库编号"] = row["仓库编号"];
                newRow["仓库名称"] = row["仓库名称"];
                newRow["渠道编号"] = row["渠道编号"];
                newRow["渠道简称"] = row["渠道简称"];
                newRow["数量"] = row["数量"];
                newRow["备注"] = row["备注"];
                dtRs.Rows.Add(newRow);
            }
        }

        // 申请单
        private void GetApply()
        {
            // ApplyFind returns a DataSet, and only its first table is used.
            Torvoza.Eip.ApplyFind ApplyFind = new Torvoza.Eip.ApplyFind();
            if (ApplyFind.ShowDialog() == DialogResult.OK)
            {
                // Tables[0] must exist; the row count is read from it directly.
                DataSet ds = ApplyFind.GetFindData();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Formatted directly, so the ApplyForm branch in DisplayData(DataTable), which
                    // adds nothing, is not on this path.
                    GetApplyData(ds.Tables[0]);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        // 申请单
        private void GetApplyData(DataTable dtTemp)
        {
            AddColumnsAndCaption("申请单", typeof(System.String), "申请单");
            AddColumnsAndCaption("申请日期", typeof(System.DateTime), "申请日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("仓库编号", typeof(System.String), "仓库编号");
            AddColumnsAndCaption("仓库名称", typeof(System.String), "仓库名称");
            foreach (DataRow row in dtTemp.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["申请单"] = row["单号"];
                newRow["申请日期"] = DateTime.Parse(row["日期"].ToString()).ToShortDateString();
                // The approval flag comes from 单据状态#审核 rather than 审核.
                newRow["审核"] = row["单据状态#审核"];
                newRow["仓库编号"] = row["仓库编号"];
                newRow["仓库名称"] = row["仓库名称"];

                dtRs.Rows.Add(newRow);
            }
        }

        // 调出通知
        private void GetApplyOut()
        {
            // Transfer-out notice search, formatted through DisplayData(DataTable).
            ApplyOutFind ApplyOutFind = new ApplyOutFind();
            if (ApplyOutFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = ApplyOutFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    // DisplayData(DataTable) picks GetApplyOutFormat for ApplyOutForm.
                    DisplayData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        // 调出通知
        private void GetApplyOutFormat(DataTable dtTemp)
        {
            // The warehouse columns keep the 调出 (sending) names of the find result.
            AddColumnsAndCaption("调出通知单", typeof(System.String), "调出通知单");
            AddColumnsAndCaption("预计日期", typeof(System.DateTime), "预计日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("调出仓库编号", typeof(System.String), "调出仓库编号");
            AddColumnsAndCaption("调出仓库名称", typeof(System.String), "调出仓库名称");
            foreach (DataRow row in dtTemp.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["调出通知单"] = row["单号"];
                newRow["预计日期"] = DateTime.Parse(row["日期"].ToString()).ToShortDateString();
                // The date becomes 预计日期 through the same parse-and-reformat step as the sorting
                // layout.
                newRow["审核"] = row["单据状态#审核"];
                newRow["调出仓库编号"] = row["调出仓库编号"];
                newRow["调出仓库名称"] = row["调出仓库名称"];

                dtRs.Rows.Add(newRow);
            }
        }

        // 采购单
        private void AgentPurchase()
        {
            // Purchase search, formatted directly rather than through DisplayData(DataTable).
            PurchaseFind PurchaseFind = new PurchaseFind();
            if (PurchaseFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = PurchaseFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    AgentPurchaseFormat(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        // 采购单
        private void AgentPurchaseFormat(DataTable dtTemp)
        {
            // Supplier columns replace warehouse columns in this layout.
            AddColumnsAndCaption("采购单", typeof(System.String), "采购单");
            AddColumnsAndCaption("采购日期", typeof(System.DateTime), "采购日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("供应商编号", typeof(System.String), "供应商编号");
            AddColumnsAndCaption("供应商名称", typeof(System.String), "供应商名称");
            foreach (DataRow row in dtTemp.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["采购单"] = row["单号"];
                newRow["采购日期"] = DateTime.Parse(row["日期"].ToString()).ToShortDateString();
                newRow["审核"] = row["审核"];
                newRow["供应商编号"] = row["供应商编号"];
                // 供应商名称 is filled from the source column 供应商简称.
                newRow["供应商名称"] = row["供应商简称"];
                dtRs.Rows.Add(newRow);
            }
        }

        // 店铺采购收货单
        private void AgentShopTin1()
        {
            // Shop purchase receipt search, formatted through DisplayData(DataTable).
            ShopReceiveBySupplyFind ShopReceiveBySupplyFind = new ShopReceiveBySupplyFind();
            if (ShopReceiveBySupplyFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = ShopReceiveBySupplyFind.GetFindData();
                // The result is checked for null as well as for rows, so a null table gives the
                // not-found message instead of an exception.
                if (dtTemp != null && dtTemp.Rows.Count > 0)
                {
                    DisplayData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        // 店铺采购收货单
        private void AgentShopTin1Format(DataTable dtTemp)
        {
            // The receiving shop is listed instead of a warehouse.
            AddColumnsAndCaption("收货单", typeof(System.String), "收货单");
            AddColumnsAndCaption("收货日期", typeof(System.DateTime), "收货日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("收货店铺", typeof(System.String), "收货店铺");
            AddColumnsAndCaption("收货店铺简称", typeof(System.String), "收货店铺简称");
            foreach (DataRow row in dtTemp.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["收货单"] = row["单号"];
                newRow["收货日期"] = DateTime.Parse(row["日期"].ToString()).ToShortDateString();
                newRow["审核"] = row["审核"];
                // The receiving shop code and short name come from the channel columns.
                newRow["收货店铺"] = row["渠道编号"];
                newRow["收货店铺简称"] = row["渠道简称"];
                dtRs.Rows.Add(newRow);
            }
        }

        // 厂家退货通知单
        private void AgentRenotice1()
        {
            // Supplier return notice search, with the same null check as the shop purchase receipt
            // search.
            WarePuRenoticeFind WarePuRenoticeFind = new WarePuRenoticeFind();
            if (WarePuRenoticeFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = WarePuRenoticeFind.GetFindData();
                if (dtTemp != null && dtTemp.Rows.Count > 0)
                {
                    DisplayData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        // 厂家退货通知单
        private void AgentRenotice1Format(DataTable dtTemp)
        {
            // The date is shown as 预计日期, and the approval flag comes from 单据状态#审核.
            AddColumnsAndCaption("退货通知单", typeof(System.String), "退货通知单");
            AddColumnsAndCaption("预计日期", typeof(System.DateTime), "预计日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("仓库编号", typeof(System.String), "仓库编号");
            AddColumnsAndCaption("仓库名称", typeof(System.String), "仓库名称");
            foreach (DataRow row in dtTemp.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["退货通知单"] = row["单号"];
                newRow["预计日期"] = DateTime.Parse(row["日期"].ToString()).ToShortDateString();
                newRow["审核"] = row["单据状态#审核"];
                newRow["仓库编号"] = row["仓库编号"];
                newRow["仓库名称"] = row["仓库名称"];
                dtRs.Rows.Add(newRow);
            }
        }

        // 店铺采购退货通知单
        private void AgentPuReNotice2()
        {
            // Shop purchase return notice search, with a null check on the result.
            ShopPuRenoticeFind ShopPuRenoticeFind = new ShopPuRenoticeFind();
            if (ShopPuRenoticeFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = ShopPuRenoticeFind.GetFindData();
                if (dtTemp != null && dtTemp.Rows.Count > 0)
                {
                    DisplayData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        // 店铺采购退货通知单
        private void AgentPuReNotice2Format(DataTable dtTemp)
        {
            // The date is shown as 通知日期, and the shop columns come from the channel fields.
            AddColumnsAndCaption("采购退货通知单", typeof(System.String), "采购退货通知单");
            AddColumnsAndCaption("通知日期", typeof(System.DateTime), "通知日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("店铺编号", typeof(System.String), "店铺编号");
            AddColumnsAndCaption("店铺简称", typeof(System.String), "店铺简称");
            foreach (DataRow row in dtTemp.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["采购退货通知单"] = row["单号"];
                newRow["通知日期"] = DateTime.Parse(row["日期"].ToString()).ToShortDateString();
                newRow["审核"] = row["单据状态#审核"];
                newRow["店铺编号"] = row["渠道编号"];
                newRow["店铺简称"] = row["渠道简称"];
                dtRs.Rows.Add(newRow);
            }
        }

        // 订金单
        private void GetSubscription()
        {
            // Deposit income search, formatted through DisplayData(DataTable).
            SubscriptionFind SubscriptionFind = new SubscriptionFind();
            if (SubscriptionFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = SubscriptionFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    DisplayData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        // 订金单
        private void GetSubscriptionFormat(DataTable dtTemp)
        {
            // The shop code and short name come from the channel columns, and approval from
            // 单据状态#审核.
            AddColumnsAndCaption("订金收入单", typeof(System.String), "订金收入单");
            AddColumnsAndCaption("日期", typeof(System.DateTime), "日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("店铺编号", typeof(System.String), "店铺编号");
            AddColumnsAndCaption("店铺简称", typeof(System.String), "店铺简称");
            foreach (DataRow row in dtTemp.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["订金收入单"] = row["单号"];
                newRow["日期"] = DateTime.Parse(row["日期"].ToString()).ToShortDateString();
                newRow["审核"] = row["单据状态#审核"];
                newRow["店铺编号"] = row["渠道编号"];
                newRow["店铺简称"] = row["渠道简称"];
                dtRs.Rows.Add(newRow);
            }
        }

        // 订金结转单
        private void GetSubscriptionCF()
        {
            // Deposit carry-forward search, formatted through DisplayData(DataTable).
            SubscriptionCFFind SubscriptionFind = new SubscriptionCFFind();
            if (SubscriptionFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = SubscriptionFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    DisplayData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        // 订金结转单
        private void GetSubscriptionCFFormat(DataTable dtTemp)
        {
            // Same as the deposit income layout, with the number and date renamed for
            // carry-forward bills.
            AddColumnsAndCaption("订金结转单", typeof(System.String), "订金结转单");
            AddColumnsAndCaption("结转日期", typeof(System.DateTime), "结转日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("店铺编号", typeof(System.String), "店铺编号");
            AddColumnsAndCaption("店铺简称", typeof(System.String), "店铺简称");
            foreach (DataRow row in dtTemp.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["订金结转单"] = row["单号"];
                newRow["结转日期"] = DateTime.Parse(row["日期"].ToString()).ToShortDateString();
                newRow["审核"] = row["单据状态#审核"];
                newRow["店铺编号"] = row["渠道编号"];
                newRow["店铺简称"] = row["渠道简称"];
                dtRs.Rows.Add(newRow);
            }
        }

        // 店铺收货
        private void AcceptGoods()
        {
            // Shop receipt search.
            ShopReceiveFind ShopReceiveFind = new ShopReceiveFind();
            if (ShopReceiveFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = ShopReceiveFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetShopReceiveData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        // 店铺收货
        private void GetShopReceiveData(DataTable dt)
        {
            // The source date is copied as it is, without the parse-and-reformat step.
            AddColumnsAndCaption("单号", typeof(System.String), "单号");
            AddColumnsAndCaption("日期", typeof(System.DateTime), "日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("店铺", typeof(System.String), "店铺");
            AddColumnsAndCaption("店铺简称", typeof(System.String), "店铺简称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["单号"] = row["单号"];
                newRow["日期"] = row["日期"];
                newRow["审核"] = row["审核"];
                newRow["店铺"] = row["渠道编号"];
                newRow["店铺简称"] = row["渠道简称"];
                dtRs.Rows.Add(newRow);
            }
        }

        // 店铺退货
        private void BackGoods()
        {
            // Shop return search.
            ShopDealereturnFind ShopDealereturnFind = new ShopDealereturnFind();
            if (ShopDealereturnFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = ShopDealereturnFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetShopDealereturnData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        // 店铺退货
        private void GetShopDealereturnData(DataTable dt)
        {
            // The number is renamed 退货单; the shop columns come from the channel fields.
            AddColumnsAndCaption("退货单", typeof(System.String), "退货单");
            AddColumnsAndCaption("退货日期", typeof(System.DateTime), "退货日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("店铺编号", typeof(System.String), "店铺编号");
            AddColumnsAndCaption("店铺简称", typeof(System.String), "店铺简称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["退货单"] = row["单号"];
                newRow["退货日期"] = row["日期"];
                newRow["审核"] = row["审核"];
                newRow["店铺编号"] = row["渠道编号"];
                newRow["店铺简称"] = row["渠道简称"];
                dtRs.Rows.Add(newRow);
            }
        }

        // 店铺调出
        private void ExportGoods()
        {
            // Shop transfer-out search.
            ShopLoadOutFind ShopLoadOutFind = new ShopLoadOutFind();
            if (ShopLoadOutFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = ShopLoadOutFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetShopLoadOutData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        // 店铺调出
        private void GetShopLoadOutData(DataTable dtShopLoadOut)
        {
            // Both sides of the transfer are shown, the sending shop first.
            AddColumnsAndCaption("店铺调出单", typeof(System.String), "店铺调出单");
            AddColumnsAndCaption("调出日期", typeof(System.DateTime), "调出日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("调出店铺", typeof(System.String), "调出店铺");
            AddColumnsAndCaption("调出店铺简称", typeof(System.String), "调出店铺简称");
            AddColumnsAndCaption("调入店铺", typeof(System.String), "调入店铺");
            AddColumnsAndCaption("调入店铺简称", typeof(System.String), "调入店铺简称");
            foreach (DataRow row in dtShopLoadOut.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["店铺调出单"] = row["单号"];
                newRow["调出日期"] = row["日期"];
                newRow["审核"] = row["审核"];
                newRow["调出店铺"] = row["调出渠道编号"];
                newRow["调出店铺简称"] = row["调出渠道简称"];
                newRow["调入店铺"] = row["调入渠道编号"];
                newRow["调入店铺简称"] = row["调入渠道简称"];
                dtRs.Rows.Add(newRow);
            }
        }

        // 店铺调入
        private void ImportGoods()
        {
            // Shop transfer-in search.
            ShopLoadInFind ShopLoadInFind = new ShopLoadInFind();
            if (ShopLoadInFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = ShopLoadInFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    // Unlike the other helpers, an empty result shows no message. No columns are
                    // added, so the picker just does not open.
                    GetShopLoadInData(dtTemp);
                }
            }
        }

        // 店铺调入
        private void GetShopLoadInData(DataTable dt)
        {
            // Here the receiving shop is listed before the sending shop.
            AddColumnsAndCaption("单号", typeof(System.String), "单号");
            AddColumnsAndCaption("日期", typeof(System.DateTime), "日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("调入店铺", typeof(System.String), "调入店铺");
            AddColumnsAndCaption("调入店铺简称", typeof(System.String), "调入店铺简称");
            AddColumnsAndCaption("调出店铺", typeof(System.String), "调出店铺");
            AddColumnsAndCaption("调出店铺简称", typeof(System.String), "调出店铺简称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["单号"] = row["单号"];
                newRow["日期"] = row["日期"];
                newRow["审核"] = row["审核"];
                newRow["调入店铺"] = row["调入渠道编号"];
                newRow["调入店铺简称"] = row["调入渠道简称"];
                newRow["调出店铺"] = row["调出渠道编号"];
                newRow["调出店铺简称"] = row["调出渠道简称"];
                dtRs.Rows.Add(newRow);
            }
        }

        // 店铺盘点单
        private void CheckGoods()
        {
            ShopPdStockFind ShopPdStockFind = new ShopPdStockFind();
            // The find dialog is shown only when GenericObject.IsOffline is false. Offline,
            // nothing opens and no columns are added.
            if (!GenericObject.IsOffline) if (ShopPdStockFind.ShowDialog() == DialogResult.OK)
                {
                    DataTable dtTemp = ShopPdStockFind.GetFindData();
                    if (dtTemp.Rows.Count > 0)
                    {
                        GetShopPdStockData(dtTemp);
                    }
                    else
                    {
                        // The not-found message is shown only when wsRegentModule.ReturnID is 0.
                        if (wsRegentModule.ReturnID == 0)
                            Utility.ShowMessage("不存在单据!", null);
                    }
                }
        }

        // 店铺盘点单
        private void GetShopPdStockData(DataTable dt)
        {
            // Shop stock-take layout.
            AddColumnsAndCaption("盘点单号", typeof(System.String), "盘点单号");
            AddColumnsAndCaption("盘点日期", typeof(System.DateTime), "盘点日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("店铺编号", typeof(System.String), "店铺编号");
            AddColumnsAndCaption("店铺简称", typeof(System.String), "店铺简称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["盘点单号"] = row["单号"];
                // The stock-take date comes from the source column 盘点日期, not 日期.
                newRow["盘点日期"] = row["盘点日期"];
                newRow["审核"] = row["审核"];
                newRow["店铺编号"] = row["渠道编号"];
                newRow["店铺简称"] = row["渠道简称"];
                dtRs.Rows.Add(newRow);
            }
        }

        // 订货单
        private void OrderGoods()
        {
            // Order search.
            FindGoodsOrder FindGoodsOrder = new FindGoodsOrder();
            if (FindGoodsOrder.ShowDialog() == DialogResult.OK)
            {
                DataTable dtSource = FindGoodsOrder.GetFindData();
                // A null or empty result is explained by wsRegentModule.ReturnID. A negative value
                // shows ReturnMessage under the GetBillInfo caption, zero shows the not-found
                // text, and a positive value shows nothing.
                if (dtSource != null && dtSource.Rows.Count > 0)
                {
                    DisplayAgentOrderData(dtSource);
                }
                        // 查询出现问题
                else if (wsRegentModule.ReturnID < 0)
                {
                    XtraMessageBox.Show(wsRegentModule.ReturnMessage, GetCaption("GetBillInfo"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (wsRegentModule.ReturnID == 0)
                    Utility.ShowMessage("不存在单据!", null);
            }
        }

        // 订货单
        private void DisplayAgentOrderData(DataTable dtSource)
        {
            // The order date goes through the parse-and-reformat step, so an unparsable 日期 throws.
            AddColumnsAndCaption("订货单", typeof(System.String), "订货单");
            AddColumnsAndCaption("订货日期", typeof(System.DateTime), "订货日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("店铺编号", typeof(System.String), "店铺编号");
            AddColumnsAndCaption("店铺简称", typeof(System.String), "店铺简称");
            foreach (DataRow row in dtSource.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["订货单"] = row["单号"];
                newRow["订货日期"] = DateTime.Parse(row["日期"].ToString()).ToShortDateString();
                newRow["审核"] = row["审核"];
                newRow["店铺编号"] = row["渠道编号"];
                newRow["店铺简称"] = row["渠道简称"];
                dtRs.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// 店铺损益
        /// </summary>
        private void CustomerProfit()
        {
            // Shop balance search.
            Torvoza.Eip.ShopBalanceFind ShopBalanceFind = new Torvoza.Eip.ShopBalanceFind();
            if (ShopBalanceFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = ShopBalanceFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetShopBalanceData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 店铺损益返回格式
        /// </summary>
        /// <param name="dt"></param>
        private void GetShopBalanceData(DataTable dt)
        {
            // The number column is renamed 损益单号; the shop comes from the channel columns.
            AddColumnsAndCaption("损益单号", typeof(System.String), "损益单号");
            AddColumnsAndCaption("损益日期", typeof(System.DateTime), "损益日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("店铺编号", typeof(System.String), "店铺编号");
            AddColumnsAndCaption("店铺简称", typeof(System.String), "店铺简称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["损益单号"] = row["单号"];
                newRow["损益日期"] = row["日期"];
                newRow["审核"] = row["审核"];
                newRow["店铺编号"] = row["渠道编号"];
                newRow["店铺简称"] = row["渠道简称"];
                dtRs.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// 维修退仓
        /// </summary>
        private void BackStore()
        {
            // The repair find dialogs take the console's globalRegent in their constructor.
            Torvoza.Pos.FindScBackstore ScBsFind = new Torvoza.Pos.FindScBackstore(MainConsole.globalRegent);
            if (ScBsFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = ScBsFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetScBackStoreData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 维修退仓返回格式
        /// </summary>
        /// <param name="dtBackStore"></param>
        private void GetScBackStoreData(DataTable dtBackStore)
        {
            // English column names with Chinese captions; the source rows here also use English
            // names.
            AddColumnsAndCaption("BackID", typeof(System.String), "维修退仓单");
            AddColumnsAndCaption("Back_Date", typeof(System.DateTime), "退仓日期");
            AddColumnsAndCaption("Posted", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("Customer_id", typeof(System.String), "店铺编号");
            AddColumnsAndCaption("Abbrev", typeof(System.String), "店铺简称");
            foreach (DataRow row in dtBackStore.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["BackID"] = row["BackID"];
                newRow["Back_Date"] = DateTime.Parse(row["Back_Date"].ToString()).ToShortDateString();
                newRow["Posted"] = row["Posted"];
                newRow["Customer_id"] = row["Customer_id"];
                // Abbrev is filled from the source column CustomerAbbrev.
                newRow["Abbrev"] = row["CustomerAbbrev"];
                dtRs.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// 维修退厂
        /// </summary>
        private void Backfactory()
        {
            // Repair return-to-supplier search.
            Torvoza.Eip.FindScBackfactory ScBfFind = new Torvoza.Eip.FindScBackfactory(MainConsole.globalRegent);
            if (ScBfFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = ScBfFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetScBackfactoryData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 维修退厂返回格式
        /// </summary>
        /// <param name="dtBackfactory"></param>
        private void GetScBackfactoryData(DataTable dtBackfactory)
        {
            // The target columns have English names, but the source rows are read by Chinese names
            // such as 单号 and 单据状态#审核.
            AddColumnsAndCaption("BackID", typeof(System.String), "维修退厂单");
            AddColumnsAndCaption("Back_Date", typeof(System.DateTime), "退厂日期");
            AddColumnsAndCaption("Posted", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("Supply_No", typeof(System.String), "供应商编号");
            AddColumnsAndCaption("Supply_Abv", typeof(System.String), "供应商简称");
            foreach (DataRow row in dtBackfactory.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["BackID"] = row["单号"];
                newRow["Back_Date"] = DateTime.Parse(row["日期"].ToString()).ToShortDateString();
                newRow["Posted"] = row["单据状态#审核"];
                newRow["Supply_No"] = row["供应商编号"];
                newRow["Supply_Abv"] = row["供应商简称"];
                dtRs.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// 维修返仓
        /// </summary>
        private void ReturnStore()
        {
            // Repair return-to-warehouse search.
            Torvoza.Eip.FindScReturnStore ScRsFind = new Torvoza.Eip.FindScReturnStore(MainConsole.globalRegent);
            if (ScRsFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = ScRsFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetScReturnStoreData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 维修返仓返回格式
        /// </summary>
        /// <param name="dtReturnStore"></param>
        private void GetScReturnStoreData(DataTable dtReturnStore)
        {
            // Supplier columns with English names, filled from the Chinese-named result columns.
            AddColumnsAndCaption("ReturnID", typeof(System.String), "维修返仓单");
            AddColumnsAndCaption("Return_Date", typeof(System.DateTime), "返仓日期");
            AddColumnsAndCaption("Posted", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("Supply_No", typeof(System.String), "供应商编号");
            AddColumnsAndCaption("Supply_Abv", typeof(System.String), "供应商简称");
            foreach (DataRow row in dtReturnStore.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["ReturnID"] = row["单号"];
                newRow["Return_Date"] = DateTime.Parse(row["日期"].ToString()).ToShortDateString();
                newRow["Posted"] = row["单据状态#审核"];
                newRow["Supply_No"] = row["供应商编号"];
                newRow["Supply_Abv"] = row["供应商简称"];
                dtRs.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// 维修返回
        /// </summary>
        private void ReturnCust()
        {
            // Repair return-to-customer search.
            Torvoza.Eip.FindScReturnCust ScRCFind = new Torvoza.Eip.FindScReturnCust(MainConsole.globalRegent);
            if (ScRCFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = ScRCFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetScReturnCustData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 维修返回返回格式
        /// </summary>
        /// <param name="dtReturnCust"></param>
        private void GetScReturnCustData(DataTable dtReturnCust)
        {
            // Channel columns with English names; approval comes from 单据状态#审核.
            AddColumnsAndCaption("ReturnID", typeof(System.String), "维修返回单");
            AddColumnsAndCaption("Return_Date", typeof(System.DateTime), "返回日期");
            AddColumnsAndCaption("Posted", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("Customer_ID", typeof(System.String), "渠道编号");
            AddColumnsAndCaption("Abbrev", typeof(System.String), "渠道简称");
            foreach (DataRow row in dtReturnCust.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["ReturnID"] = row["单号"];
                newRow["Return_Date"] = DateTime.Parse(row["日期"].ToString()).ToShortDateString();
                newRow["Posted"] = row["单据状态#审核"];
                newRow["Customer_ID"] = row["渠道编号"];
                newRow["Abbrev"] = row["渠道简称"];
                dtRs.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// 维修消帐
        /// </summary>
        private void RushAcctCust()
        {
            // Repair write-off search.
            Torvoza.Eip.FindScRushAcctCust ScRAC = new Torvoza.Eip.FindScRushAcctCust(MainConsole.globalRegent);
            if (ScRAC.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = ScRAC.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetScRushAcctCustData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 维修消帐返回格式
        /// </summary>
        /// <param name="dtRushAcctCust"></param>
        private void GetScRushAcctCustData(DataTable dtRushAcctCust)
        {
            // Same shape as the repair return-to-customer layout, with RushID and Rush_Date.
            AddColumnsAndCaption("RushID", typeof(System.String), "维修消帐单");
            AddColumnsAndCaption("Rush_Date", typeof(System.DateTime), "消帐日期");
            AddColumnsAndCaption("Posted", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("Customer_ID", typeof(System.String), "渠道编号");
            AddColumnsAndCaption("Abbrev", typeof(System.String), "渠道简称");
            foreach (DataRow row in dtRushAcctCust.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["RushID"] = row["单号"];
                newRow["Rush_Date"] = DateTime.Parse(row["日期"].ToString()).ToShortDateString();
                newRow["Posted"] = row["单据状态#审核"];
                newRow["Customer_ID"] = row["渠道编号"];
                newRow["Abbrev"] = row["渠道简称"];
                dtRs.Rows.Add(newRow);
            }
        }
        /// <summary>
        /// 退货通知单
        /// </summary>
        private void Renotice()
        {
            // Return notice search.
            Torvoza.Eip.RenoticeFind RenoticeFind = new Torvoza.Eip.RenoticeFind();
            if (RenoticeFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = RenoticeFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetRenoticeData(dtTemp);
                }
                else
                {
                    // Same handling of an empty result as OrderGoods: a negative ReturnID shows
                    // the service message, zero shows not-found, and a positive value shows
                    // nothing.
                    if (wsRegentModule.ReturnID < 0)
                    {
                        XtraMessageBox.Show(wsRegentModule.ReturnMessage, GetCaption("GetBillInfo"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (wsRegentModule.ReturnID == 0)
                        Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 退货通知单返回格式
        /// </summary>
        /// <param name="dt"></param>
        private void GetRenoticeData(DataTable dt)
        {
            // The date is copied without reformatting, and approval comes from 单据状态#审核.
            AddColumnsAndCaption("退货通知单", typeof(System.String), "退货通知单");
            AddColumnsAndCaption("日期", typeof(System.DateTime), "日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("店铺编号", typeof(System.String), "店铺编号");
            AddColumnsAndCaption("店铺简称", typeof(System.String), "店铺简称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["退货通知单"] = row["单号"];
                newRow["日期"] = row["日期"];
                newRow["审核"] = row["单据状态#审核"];
                newRow["店铺编号"] = row["渠道编号"];
                newRow["店铺简称"] = row["渠道简称"];
                dtRs.Rows.Add(newRow);
            }
        }
        /// <summary>
        /// 店铺采购退货
        /// </summary>
        private void ShopReturnBySupply()
        {
            // Shop purchase return search, used for both the franchise and plain names.
            Torvoza.Eip.ShopReturnBySupplyFind ShopReturnBySupplyFind = new Torvoza.Eip.ShopReturnBySupplyFind();
            if (ShopReturnBySupplyFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = ShopReturnBySupplyFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetShopReturnBySupplyData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 店铺采购退货返回格式
        /// </summary>
        /// <param name="dt"></param>
        private void GetShopReturnBySupplyData(DataTable dt)
        {
            // Same layout as shop returns, with approval read from 审核.
            AddColumnsAndCaption("退货单", typeof(System.String), "退货单");
            AddColumnsAndCaption("退货日期", typeof(System.DateTime), "退货日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("店铺编号", typeof(System.String), "店铺编号");
            AddColumnsAndCaption("店铺简称", typeof(System.String), "店铺简称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["退货单"] = row["单号"];
                newRow["退货日期"] = row["日期"];
                newRow["审核"] = row["审核"];
                newRow["店铺编号"] = row["渠道编号"];
                newRow["店铺简称"] = row["渠道简称"];
                dtRs.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// 店铺采购收货
        /// </summary>
        private void ShopReceiveBySupply()
        {
            // Shop purchase receipt search by this helper, which copies the dates unchanged.
            Torvoza.Eip.ShopReceiveBySupplyFind ShopReceiveBySupplyFind = new Torvoza.Eip.ShopReceiveBySupplyFind();
            if (ShopReceiveBySupplyFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = ShopReceiveBySupplyFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetShopReceiveBySupplyData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 店铺采购收货返回格式
        /// </summary>
        /// <param name="dt"></param>
        private void GetShopReceiveBySupplyData(DataTable dt)
        {
            // Same layout as shop receipts: number, date, approval and the shop from the channel
            // columns.
            AddColumnsAndCaption("单号", typeof(System.String), "单号");
            AddColumnsAndCaption("日期", typeof(System.DateTime), "日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("店铺", typeof(System.String), "店铺");
            AddColumnsAndCaption("店铺简称", typeof(System.String), "店铺简称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["单号"] = row["单号"];
                newRow["日期"] = row["日期"];
                newRow["审核"] = row["审核"];
                newRow["店铺"] = row["渠道编号"];
                newRow["店铺简称"] = row["渠道简称"];
                dtRs.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// Loads the reconciliation search form at run time and reads its results by reflection,
        /// because its type is not referenced at compile time.
        /// </summary>
        private void PosCheck(bool isCheckL)
        {
            // A plugin instance is tried first, and the form is loaded from Torvoza.Pos.Check2.dll
            // only if the plugin manager returns none.
            PluginManager.PluginManager pm = new PluginManager.PluginManager();
            object obj = null;
            // The only difference between the two branches is the constructor argument: 1 when
            // isCheckL is true, 0 otherwise.
            if (isCheckL)
            {
                obj = pm.GetInstance("Torvoza.Pos.Check2Find",
                    new object[] { 1 }, null);
                if (obj == null) obj = Torvoza.Common.GenericCommon.GetObjectFromDll(
                   Application.StartupPath + "\\Torvoza.Pos.Check2.dll",
                   "Torvoza.Pos.Check2Find", new object[] { 1 });
            }
            else
            {
                obj = pm.GetInstance("Torvoza.Pos.Check2Find", new object[] { 0 }, null);
                if (obj == null) obj = Torvoza.Common.GenericCommon.GetObjectFromDll(
                   Application.StartupPath + "\\Torvoza.Pos.Check2.dll",
                   "Torvoza.Pos.Check2Find", new object[] { 0 });
            }

            // If neither source yields an instance, nothing is shown and dtRs gets no columns.
            // Otherwise the object is cast to Form and shown modally.
            if (obj != null && ((Form)obj).ShowDialog() == DialogResult.OK)
            {
                DataTable dt = null;
                // GetMethod by name finds a public method, and Invoke with null arguments requires
                // it to take no parameters.
                MethodInfo methodInfo = obj.GetType().GetMethod("GetFindData");
                if (methodInfo != null)
                    dt = (DataTable)methodInfo.Invoke(obj, null);
                if (dt.Rows.Count > 0)
                {
                    DisplayDataPosCheck2(dt);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// Reconciliation layout: number, date, approval and shop.
        /// </summary>
        private void DisplayDataPosCheck2(DataTable dtCheck2)
        {
            AddColumnsAndCaption("核销单", typeof(System.String), "核销单");
            AddColumnsAndCaption("核销日期", typeof(System.DateTime), "核销日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("店铺编号", typeof(System.String), "店铺编号");
            AddColumnsAndCaption("店铺简称", typeof(System.String), "店铺简称");
            foreach (DataRow row in dtCheck2.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["核销单"] = row["单号"];
                // The date goes through the parse-and-reformat step, so an unparsable 日期 throws.
                newRow["核销日期"] = DateTime.Parse(row["日期"].ToString()).ToShortDateString();
                newRow["审核"] = row["审核"];
                newRow["店铺编号"] = row["渠道编号"];
                newRow["店铺简称"] = row["渠道简称"];
                dtRs.Rows.Add(newRow);
            }
        }


        // 店铺调价
        private void CustomerJustPrice()
        {
            // Price adjustment search. The filter dialog returns its conditions as a DataSet
            // instead of running the search itself.
            FindAdjustPrice frm = new FindAdjustPrice(MainConsole.globalRegent);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DataSet dsConditionIn = frm.FilterTable;
                // Finds the condition whose ID, trimmed and lower-cased, equals "selfcustomer".
                // Convert.ToString turns DBNull into an empty string, so rows without an ID never
                // match.
                System.Data.DataRow rowUp = dsConditionIn.Tables[0].Rows.Cast<System.Data.DataRow>().FirstOrDefault(row => Convert.ToString(row["ID"]).ToLower().Trim() == "selfcustomer");
                if (rowUp != null)
                    dsConditionIn.Tables[0].Rows.Remove(rowUp);
                // The search runs through the service with the remaining conditions, not inside
                // the dialog.
                DataTable dt = Torvoza.Fgs.Agent.PriceBatchAdjust.Find(dsConditionIn);
                if (Regent.Generic.GenericObject.IsHasRow(dt))
                {
                    CustomerJustPriceFormt(dt);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        // 店铺调价
        private void CustomerJustPriceFormt(DataTable dtTemp)
        {
            // Only number, date and approval are listed. The number in column 0 feeds the
            // executed-adjustment check in bteBillNo_ButtonClick.
            AddColumnsAndCaption("AdjustNo", typeof(System.String), "调价单");
            AddColumnsAndCaption("Adjust_Date", typeof(System.DateTime), "调价日期");
            AddColumnsAndCaption("Posted", typeof(System.Boolean), "审核");
            foreach (DataRow row in dtTemp.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["AdjustNo"] = row["AdjustNo"];
                newRow["Adjust_Date"] = DateTime.Parse(row["Adjust_Date"].ToString()).ToShortDateString();
                newRow["Posted"] = row["Posted"];
                dtRs.Rows.Add(newRow);
            }
        }

        // 店铺调价 零售版直接返回价格调整记录
        private void CustomerJustPriceFormtRetail(DataTable dtTemp)
        {
            AddColumnsAndCaption("AdjustNo", typeof(System.String), "调价单");
            AddColumnsAndCaption("Adjust_Date", typeof(System.DateTime), "调价日期");
            AddColumnsAndCaption("Posted", typeof(System.Boolean), "审核");
            foreach (DataRow row in dtTemp.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["AdjustNo"] = row["AdjustNo"];
                newRow["Adjust_Date"] = DateTime.Parse(row["Adjust_Date"].ToString()).ToShortDateString();
                newRow["Posted"] = row["Posted"];
                dtRs.Rows.Add(newRow);
            }
        }


        // 店铺付款
        private void GetPayments()
        {
            // Shop payment search.
            PaymentsFind PaymentsFind = new PaymentsFind();
            if (PaymentsFind.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                DataTable dtTemp = PaymentsFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    DisplayDataPayments(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        // 店铺付款返回格式
        private void DisplayDataPayments(DataTable dtSource)
        {
            // Supplier columns replace shop columns in the payment layout.
            AddColumnsAndCaption("付款单", typeof(System.String), "付款单");
            AddColumnsAndCaption("日期", typeof(System.DateTime), "日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("供应商编号", typeof(System.String), "供应商编号");
            AddColumnsAndCaption("供应商简称", typeof(System.String), "供应商简称");
            foreach (DataRow row in dtSource.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["付款单"] = row["单号"];
                newRow["日期"] = DateTime.Parse(row["日期"].ToString()).ToShortDateString();
                // The approval flag comes from 单据状态#审核, and the date is reformatted as a short
                // date string.
                newRow["审核"] = row["单据状态#审核"];
                newRow["供应商编号"] = row["供应商编号"];
                newRow["供应商简称"] = row["供应商简称"];
                dtRs.Rows.Add(newRow);
            }
        }


        /// <summary>
        /// 短期信用申请单
        /// </summary>
        private void GetCreditShort()
        {
            // Short-term credit application search.
            CreditShortFind CreditShortFind = new CreditShortFind();
            if (CreditShortFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = CreditShortFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetCreditShortFormat(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 短期信用申请单返回格式
        /// </summary>
        /// <param name="dtSource"></param>
        private void GetCreditShortFormat(DataTable dtSource)
        {
            // The shop columns come from the channel fields. bteBillNo_Validating separately
            // rejects a credit bill that is already in effect.
            AddColumnsAndCaption("申请单", typeof(System.String), "申请单");
            AddColumnsAndCaption("申请日期", typeof(System.DateTime), "申请日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("店铺编号", typeof(System.String), "店铺编号");
            AddColumnsAndCaption("店铺简称", typeof(System.String), "店铺简称");
            foreach (DataRow row in dtSource.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["申请单"] = row["单号"];
                newRow["申请日期"] = DateTime.Parse(row["日期"].ToString()).ToShortDateString();
                newRow["审核"] = row["单据状态#审核"];
                newRow["店铺编号"] = row["渠道编号"];
                newRow["店铺简称"] = row["渠道简称"];
                dtRs.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// 厂家到货通知
        /// </summary>
        private void GetWareArrival()
        {
            // Supplier arrival notice search.
            WareArrivalFind wareArrival = new WareArrivalFind();
            if (wareArrival.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = wareArrival.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetWareArrivalData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 厂家到货通知返回格式
        /// </summary>
        /// <param name="dt"></param>
        private void GetWareArrivalData(DataTable dt)
        {
            // Both warehouse and supplier columns are added. Values are assigned by name, so the
            // assignment order below does not affect the column order.
            AddColumnsAndCaption("单号", typeof(System.String), "单号");
            AddColumnsAndCaption("日期", typeof(System.DateTime), "日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("仓库编号", typeof(System.String), "仓库编号");
            AddColumnsAndCaption("仓库名称", typeof(System.String), "仓库名称");
            AddColumnsAndCaption("供应商编号", typeof(System.String), "供应商编号");
            AddColumnsAndCaption("供应商简称", typeof(System.String), "供应商简称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["单号"] = row["单号"];
                newRow["日期"] = DateTime.Parse(row["日期"].ToString()).ToShortDateString();
                newRow["审核"] = row["审核"];
                newRow["供应商编号"] = row["供应商编号"];
                newRow["供应商简称"] = row["供应商简称"];
                newRow["仓库编号"] = row["仓库编号"];
                newRow["仓库名称"] = row["仓库名称"];
                dtRs.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// 店铺收货通知
        /// </summary>
        private void GetShopArrival()
        {
            // Shop arrival notice search.
            ShopArrivalFind ShopArrivalFind = new ShopArrivalFind();
            if (ShopArrivalFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = ShopArrivalFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetShopArrivalData(dtTemp);
                }
                else 
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 店铺收货通知返回格式
        /// </summary>
        /// <param name="dt"></param>
        private void GetShopArrivalData(DataTable dt)
        {
            // Shop columns are added before supplier columns, and the picker shows them in that
            // order.
            AddColumnsAndCaption("单号", typeof(System.String), "单号");
            AddColumnsAndCaption("日期", typeof(System.DateTime), "日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("店铺编号", typeof(System.String), "店铺编号");
            AddColumnsAndCaption("店铺简称", typeof(System.String), "店铺简称");
            AddColumnsAndCaption("供应商编号", typeof(System.String), "供应商编号");
            AddColumnsAndCaption("供应商简称", typeof(System.String), "供应商简称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["单号"] = row["单号"];
                newRow["日期"] = DateTime.Parse(row["日期"].ToString()).ToShortDateString();
                // The approval flag comes from 单据状态#审核.
                newRow["审核"] = row["单据状态#审核"];
                newRow["供应商编号"] = row["供应商编号"];
                newRow["供应商简称"] = row["供应商简称"];
                newRow["店铺编号"] = row["渠道编号"];
                newRow["店铺简称"] = row["渠道简称"];
                dtRs.Rows.Add(newRow);
            }
        }

        private void GetShopMoveData(DataTable dt)
        {
        }

        /// <summary>
        /// 店铺调出通知
        /// </summary>
        private void GetShopApplyOut()
        {
            // Shop transfer-out notice search.
            ShopApplyOutFind ShopApplyOutFind = new ShopApplyOutFind();
            if (ShopApplyOutFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = ShopApplyOutFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetShopApplyOutData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        private void GetShopApplyOutData(DataTable dt)
        {
            // Both the sending and receiving shops are shown. bteBillNo_Validating chooses between
            // them by the ShopApplyOutMode option.
            AddColumnsAndCaption("单号", typeof(System.String), "单号");
            AddColumnsAndCaption("日期", typeof(System.DateTime), "日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("调出店铺编号", typeof(System.String), "调出店铺编号");
            AddColumnsAndCaption("调出店铺简称", typeof(System.String), "调出店铺简称");
            AddColumnsAndCaption("调入店铺编号", typeof(System.String), "调入店铺编号");
            AddColumnsAndCaption("调入店铺简称", typeof(System.String), "调入店铺简称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["单号"] = row["单号"];
                newRow["日期"] = DateTime.Parse(row["日期"].ToString()).ToShortDateString();
                newRow["审核"] = row["审核"];
                newRow["调出店铺编号"] = row["调出渠道编号"];
                newRow["调出店铺简称"] = row["调出渠道简称"];
                newRow["调入店铺编号"] = row["调入渠道编号"];
                newRow["调入店铺简称"] = row["调入渠道简称"];
                dtRs.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// 零售费用
        /// </summary>
        private void GetChargesEx()
        {
            // Retail expense search.
            ChargesExFind ChargesExFind = new ChargesExFind();
            if (ChargesExFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = ChargesExFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetChargesExData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 零售费用返回格式
        /// </summary>
        /// <param name="dt"></param>
        private void GetChargesExData(DataTable dt)
        {
            // Same layout as fee bills, with the date reformatted as a short date string.
            AddColumnsAndCaption("单号", typeof(System.String), "单号");
            AddColumnsAndCaption("日期", typeof(System.DateTime), "日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("店铺编号", typeof(System.String), "店铺编号");
            AddColumnsAndCaption("店铺简称", typeof(System.String), "店铺简称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["单号"] = row["单号"];
                newRow["日期"] = DateTime.Parse(row["日期"].ToString()).ToShortDateString();
                newRow["审核"] = row["单据状态#审核"];
                newRow["店铺编号"] = row["渠道编号"];
                newRow["店铺简称"] = row["渠道简称"];
                dtRs.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// 应付费用
        /// </summary>
        private void GetPayCharge()
        {
            // Payable expense search.
            PayChargeFind PayChargeFind = new PayChargeFind();
            if (PayChargeFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = PayChargeFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetPayChargeData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 应付费用返回格式
        /// </summary>
        /// <param name="dt"></param>
        private void GetPayChargeData(DataTable dt)
        {
            // Supplier layout; approval comes from 单据状态#审核.
            AddColumnsAndCaption("单号", typeof(System.String), "单号");
            AddColumnsAndCaption("日期", typeof(System.DateTime), "日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("供应商编号", typeof(System.String), "供应商编号");
            AddColumnsAndCaption("供应商简称", typeof(System.String), "供应商简称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["单号"] = row["单号"];
                newRow["日期"] = DateTime.Parse(row["日期"].ToString()).ToShortDateString();
                newRow["审核"] = row["单据状态#审核"];
                newRow["供应商编号"] = row["供应商编号"];
                newRow["供应商简称"] = row["供应商简称"];
                dtRs.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// 预付款
        /// </summary>
        private void GetPrepayCharge()
        {
            // Prepayment search.
            PrepayChargeFind PrepayFind = new PrepayChargeFind();
            if (PrepayFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = PrepayFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetPrepayChargeData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 预付款返回格式
        /// </summary>
        /// <param name="dt"></param>
        private void GetPrepayChargeData(DataTable dt)
        {
            // Same supplier layout as payable expenses.
            AddColumnsAndCaption("单号", typeof(System.String), "单号");
            AddColumnsAndCaption("日期", typeof(System.DateTime), "日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("供应商编号", typeof(System.String), "供应商编号");
            AddColumnsAndCaption("供应商简称", typeof(System.String), "供应商简称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["单号"] = row["单号"];
                newRow["日期"] = DateTime.Parse(row["日期"].ToString()).ToShortDateString();
                newRow["审核"] = row["单据状态#审核"];
                newRow["供应商编号"] = row["供应商编号"];
                newRow["供应商简称"] = row["供应商简称"];
                dtRs.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// 预付款结转
        /// </summary>
        private void GetPrepayChargeCF()
        {
            // Prepayment carry-forward search, through the FPrepayChargeCFFind dialog.
            FPrepayChargeCFFind PrepayFind = new FPrepayChargeCFFind();
            if (PrepayFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = PrepayFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetPrepayChargeCFData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 预付款结转返回格式
        /// </summary>
        /// <param name="dt"></param>
        private void GetPrepayChargeCFData(DataTable dt)
        {
            // Company and supplier columns are both listed, company first.
            AddColumnsAndCaption("单号", typeof(System.String), "单号");
            AddColumnsAndCaption("日期", typeof(System.DateTime), "日期");
            AddColumnsAndCaption("审核", typeof(System.Boolean), "审核");
            AddColumnsAndCaption("公司编号", typeof(System.String), "公司编号");
            AddColumnsAndCaption("公司名称", typeof(System.String), "公司名称");
            AddColumnsAndCaption("供应商编号", typeof(System.String), "供应商编号");
            AddColumnsAndCaption("供应商简称", typeof(System.String), "供应商简称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["单号"] = row["单号"];
                newRow["日期"] = DateTime.Parse(row["日期"].ToString()).ToShortDateString();
                newRow["审核"] = row["单据状态#审核"];
                newRow["供应商编号"] = row["供应商编号"];
                newRow["供应商简称"] = row["供应商简称"];
                newRow["公司编号"] = row["公司编号"];
                // 公司名称 is filled from the source column 公司简称.
                newRow["公司名称"] = row["公司简称"];
                dtRs.Rows.Add(newRow);
            }
        }


        /// <summary>
        /// 代用券(订金)
        /// </summary>
        private void GetTokenCoilNew()
        {
            // Token (deposit) search.
            TokenCoilFind TokenCoilFind = new TokenCoilFind();
            if (TokenCoilFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = TokenCoilFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetTokenCoilNewData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 代用券(订金)返回格式
        /// </summary>
        /// <param name="dt"></param>
        private void GetTokenCoilNewData(DataTable dt)
        {
            // Token rows have no approval flag. The picker shows the effective and lapse dates and
            // the shop that uses the token, whose SendCardCust column is also the shop field
            // checked in bteBillNo_Validating.
            AddColumnsAndCaption("TokenCoilID", typeof(System.String), "单号");
            AddColumnsAndCaption("TakeEffectDt", typeof(System.DateTime), "生效日期");
            AddColumnsAndCaption("LapseDate", typeof(System.DateTime), "失效日期");
            AddColumnsAndCaption("SendCardCust", typeof(System.String), "使用店铺编号");
            AddColumnsAndCaption("SendCardCustAbv", typeof(System.String), "使用店铺简称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["TokenCoilID"] = row["TokenCoilID"];
                newRow["LapseDate"] = row["LapseDate"];
                newRow["TakeEffectDt"] = row["TakeEffectDt"];
                newRow["SendCardCustAbv"] = row["SendCardCustAbv"];
                newRow["SendCardCust"] = row["SendCardCust"];
                dtRs.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// 上架分配
        /// </summary>
        private void GetShelfUpAssign()
        {
        }

        /// <summary>
        /// 上架分配返回格式
        /// </summary>
        /// <param name="dt"></param>
        private void GetShelfUpAssignData(DataTable dt)
        {
            AddColumnsAndCaption("TokenCoilID", typeof(System.String), "单号");
            AddColumnsAndCaption("TakeEffectDt", typeof(System.DateTime), "生效日期");
            AddColumnsAndCaption("LapseDate", typeof(System.DateTime), "失效日期");
            AddColumnsAndCaption("SendCardCust", typeof(System.String), "使用店铺编号");
            AddColumnsAndCaption("SendCardCustAbv", typeof(System.String), "使用店铺简称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["TokenCoilID"] = row["TokenCoilID"];
                newRow["LapseDate"] = row["LapseDate"];
                newRow["TakeEffectDt"] = row["TakeEffectDt"];
                newRow["SendCardCustAbv"] = row["SendCardCustAbv"];
                newRow["SendCardCust"] = row["SendCardCust"];
                dtRs.Rows.Add(newRow);
            }
        }
        
        /// <summary>
        /// 下架分配
        /// </summary>
        private void GetShelfDownAssign()
        {
            // Shelf-down assignment search.
            Torvoza.Wms.ShelfDownAssignFind shelfDownAssignFind = new Torvoza.Wms.ShelfDownAssignFind();
            if (shelfDownAssignFind.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = shelfDownAssignFind.GetFindData();
                if (dtTemp.Rows.Count > 0)
                {
                    GetShelfDownAssignData(dtTemp);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        /// <summary>
        /// 下架分配返回格式
        /// </summary>
        /// <param name="dt"></param>
        private void GetShelfDownAssignData(DataTable dt)
        {
            AddColumnsAndCaption("TokenCoilID", typeof(System.String), "单号");
            AddColumnsAndCaption("TakeEffectDt", typeof(System.DateTime), "生效日期");
            AddColumnsAndCaption("LapseDate", typeof(System.DateTime), "失效日期");
            AddColumnsAndCaption("SendCardCust", typeof(System.String), "使用店铺编号");
            AddColumnsAndCaption("SendCardCustAbv", typeof(System.String), "使用店铺简称");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["TokenCoilID"] = row["TokenCoilID"];
                newRow["LapseDate"] = row["LapseDate"];
                newRow["TakeEffectDt"] = row["TakeEffectDt"];
                newRow["SendCardCustAbv"] = row["SendCardCustAbv"];
                newRow["SendCardCust"] = row["SendCardCust"];
                dtRs.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// Loads the cost adjustment search form only from Torvoza.Eip.CostAccount.dll, with no
        /// plugin lookup and no constructor arguments.
        /// </summary>
        private void CostAdjust(bool isCheckL)
        {
            object obj = Torvoza.Common.GenericCommon.GetObjectFromDll(
                    Application.StartupPath + "\\Torvoza.Eip.CostAccount.dll", "Torvoza.Eip.CostAdjustFind",null);

            // Without the DLL, nothing opens and no columns are added. Otherwise the object is
            // cast to Form and shown modally.
            if (obj != null && ((System.Windows.Forms.Form)obj).ShowDialog() == DialogResult.OK)
            {
                DataTable dt = null;
                // GetFindData is found and invoked by reflection, the same way as in PosCheck.
                MethodInfo methodInfo = obj.GetType().GetMethod("GetFindData");
                if (methodInfo != null)
                    dt = (DataTable)methodInfo.Invoke(obj, null);
                if (dt.Rows.Count > 0)
                {
                    DisplayCostAdjust(dt);
                }
                else
                {
                    Utility.ShowMessage("不存在单据!", null);
                }
            }
        }

        private void DisplayCostAdjust(DataTable dt)
        {
            // CostAdjustID is added first, so it stays in column 0, which the picker returns as
            // the bill number.
            AddColumnsAndCaption("CostAdjustID", typeof(System.String), "成本调整单号");
            AddColumnsAndCaption("Manual_ID", typeof(System.String), "手工单号");
            AddColumnsAndCaption("CostAccountNo", typeof(System.String), "成本户口编号");
            AddColumnsAndCaption("CostAccountAbbrev", typeof(System.String), "成本户口简称");
            // CostAdjustDate is a string column, so the parsed date is kept as short date text.
            AddColumnsAndCaption("CostAdjustDate", typeof(System.String), "调整日期");
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = dtRs.NewRow();
                newRow["CostAdjustID"] = row["CostAdjustID"];
                newRow["CostAdjustDate"] = DateTime.Parse(row["CostAdjustDate"].ToString()).ToShortDateString();
                newRow["CostAccountNo"] = row["CostAccountNo"];
                newRow["CostAccountAbbrev"] = row["CostAccountAbbrev"];
                newRow["Manual_ID"] = row["Manual_ID"];

                dtRs.Rows.Add(newRow);
            }
        }

        #endregion

        #region 新建数据列
        /// <summary>
        /// Table overload of DisplayData. GetSorting, GetApplyOut, AgentShopTin1, AgentRenotice1,
        /// AgentPuReNotice2, GetSubscription and GetSubscriptionCF call it, and it picks the
        /// formatter by the registered Type. Any other Type falls through without adding columns.
        /// </summary>
        private void DisplayData(DataTable dtTemp)
        {
            // This listForm indexer throws for an unregistered BillModuleName, but callers only
            // reach it after bteBillNo_ButtonClick has checked the key.
            if (listForm[BillModuleName] == typeof(Torvoza.Eip.SortingForm))
            {
                GetSortingFormat(dtTemp);
            }
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ApplyForm))
            {
                // Returns without adding columns; GetApply formats its own rows and does not come
                // through here.
                return;
            }
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ApplyOutForm))
            {
                GetApplyOutFormat(dtTemp);
            }
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.PurchaseForm))
            {
                AgentPurchaseFormat(dtTemp);
            }
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.WarePuRenoticeForm))
            {
                AgentRenotice1Format(dtTemp);
            }
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ShopReceiveBySupplyForm))
            {
                AgentShopTin1Format(dtTemp);
            }
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.ShopPuRenoticeForm))
            {
                AgentPuReNotice2Format(dtTemp);
            }
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.SubscriptionForm))
            {
                GetSubscriptionFormat(dtTemp);
            }
            else if (listForm[BillModuleName] == typeof(Torvoza.Eip.SubscriptionCFForm))
            {
                GetSubscriptionCFFormat(dtTemp);
            }
        }
        #endregion

        /// <summary>
        /// Adds a column to dtRs and its caption to listCaption under the same key, so the picker
        /// can find the header for every column.
        /// </summary>
        private void AddColumnsAndCaption(string column, Type type, string caption)
        {
            // DataColumnCollection.Add throws DuplicateNameException on a repeated name, so each
            // formatter may add a column only once per GenerRsData run.
            dtRs.Columns.Add(column, type);
            // SortedList.Add also throws on a repeated key, which keeps the captions in step with
            // the columns.
            listCaption.Add(column, caption);
        }

        #region 其它事件
        /// <summary>
        /// Validated fires each time focus leaves the type field after validation, even if the type
        /// did not change.
        /// </summary>
        private void btnBillType_Validated(object sender, EventArgs e)
        {
            // Clearing the number means a number is never kept against a different bill type, but
            // leaving the type field without a change clears it too.
            this.bteBillNo.Text = "";
        }
        /// <summary>
        /// The wizard is opened modally and its result is not read, so it does not change this
        /// form's fields.
        /// </summary>
        private void btnWizard_Click(object sender, EventArgs e)
        {
            Dorvitec.FgsForms.frmBillTypeSelectWizard frmBillTypeSelectWizard = new Dorvitec.FgsForms.frmBillTypeSelectWizard();
            frmBillTypeSelectWizard.ShowDialog();
        }
        #endregion

    }
}
