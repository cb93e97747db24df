/*
 * Shows a reminder panel for one category of pending documents and lets the user act on a single
 * row straight from its grid. The constructor stores the category, the global context and the MDI
 * parent, and on load the labels are filled from the "FormAlert" caption group and the category
 * text is cut back to a bare key. SetActionColumn turns the grid's "Action" (and, if present,
 * "Cancel") column into clickable links. A click on "Action" switches on the category, checks the
 * user's rights and opens the matching document form under the MDI parent. Each form opened this
 * way has its "HandleBill" event wired back to the inquiry handler, and that link is dropped again
 * when the panel closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Regent.Common;
using Regent.Generic;
using Regent.Generic.WsRegentGeneric;
using Regent.Windows;
using DevExpress.XtraGrid.Views.Base;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.OrdersProcess;

namespace Torvoza.Pos
{
    /// <summary>
    /// 新的消息提示面板
    /// </summary>
    public partial class FormFind : Regent.Windows.FormDialogRegent
    {
        #region 字段

        /// <summary>
        /// Web service client that is handed to MainConsole when an unposted document is handled.
        /// </summary>
        WebServiceRegentGeneric regentGeneric = new WebServiceRegentGeneric();

        WebServiceRegentModule regentModule = new WebServiceRegentModule();
        /// <summary>
        /// Global context from the caller; it is passed on to MainConsole, while rights checks go
        /// through the static GlobalRegent.GlobalRegentObject instead.
        /// </summary>
        private GlobalRegent _GlobalRegent;
        /// <summary>
        /// Parent form for every document form opened from this panel.
        /// </summary>
        Form _MdiParent;
        /// <summary>
        /// Category key that picks the action in riHyperLinkEdit_Click. In type positions such as
        /// new Type[] or Type type, C# looks up only types, so those still mean System.Type; only
        /// member access such as Type.Trim() reaches this field.
        /// </summary>
        string Type;
        /// <summary>
        /// Full path of the grid layout XML. It is built in the constructor from the category text
        /// as passed in, before FormFind_Load trims it.
        /// </summary>
        string layoutFileName = "";

        /// <summary>
        /// Designer-created controls; gvUnPost is the grid whose focused row supplies every ID used
        /// by the action handlers.
        /// </summary>
        private DataGridViewRegent dgModule;
        private DevExpress.XtraGrid.Views.Grid.GridView gvModule;
        private DataGridViewRegent dgUnPost;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUnPost;
        private DateEditRegent deInputDateTo;
        private DateEditRegent deInputDateFrom;
        private LabelRegent lblTo3;
        private DateEditRegent dePostDateTo;
        private DateEditRegent dePostDateFrom;
        private LabelRegent lblTo2;
        private DateEditRegent deBillDateTo;
        private DateEditRegent deBillDateFrom;
        private LabelRegent lblTo1;
        private LabelRegent lblWriteDate;
        private LabelRegent lblPostedDate;
        private LabelRegent lblBillDate;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbBillType;
        private LabelRegent lblBillType;
        private Regent.Report.Component.PopupEditM2 pemCustomer;
        private Regent.Report.Component.PopupEditM2 pemWarehouse;
        private Regent.Report.Component.PopupEditM2 pemSupplier;
        private LabelRegent lblWarehouse;
        private LabelRegent lblSupplier;
        private LabelRegent lblCustomer;
        private DevExpress.XtraEditors.RadioGroup radPost;
        private DevExpress.XtraEditors.PanelControl paneUnPost;
        private DevExpress.XtraEditors.PanelControl PaneRecallBar;
        private LabelRegent lblReCallBarBegin;
        private DateEditRegent dtReCallBarEnd;
        private DateEditRegent dtReCallBarBegin;
        private LabelRegent lblReCallBarEnd;
        private DevExpress.XtraEditors.PanelControl panelGridview;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciRecallBar;
        private DevExpress.XtraLayout.LayoutControlItem lciUpPost;
        private DevExpress.XtraLayout.LayoutControlItem lciGridView;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private ButtonRegent btnInquire;
        private ButtonRegent btnClose;
        private DevExpress.XtraLayout.LayoutControlItem lciBottom;
        private DevExpress.XtraEditors.SimpleButton btnBatchDeal;
        private System.ComponentModel.IContainer components = null;

        #endregion
        #region 构造函数
        /// <summary>
        /// BillType is the category key and may carry a "(...)" suffix, which is removed on load.
        /// mdiParent becomes the parent of the document forms this panel opens.
        /// </summary>
        public FormFind(string BillType, GlobalRegent globalRegent, Form mdiParent)
        {
            //加载标题
            LoadCaptionsProperty("FormAlert");
            InitializeComponent();
            Type = BillType;
            _GlobalRegent = globalRegent;
            _MdiParent = mdiParent;

            // For a category of "ShopNoLoadIn" this gives
            // StartupPath\Layout\AlertShopNoLoadInView.xml; a suffix such as "(3)" would become
            // part of the file name, because trimming happens only later in FormFind_Load.
            layoutFileName = Application.StartupPath + string.Format("\\Layout\\Alert{0}View.xml", Type);
        }  
        #endregion

        #region 方法
        #region 设置窗体标题
        /// <summary>
        /// Fills the label, radio and button texts from the caption group loaded in the
        /// constructor.
        /// </summary>
        private void SetFormCaption()
        {
            lblCustomer.Text = this.GetCaption("Customer_ID");
            lblBillType.Text = this.GetCaption("BillType");
            lblWarehouse.Text = this.GetCaption("lblWarehouse");
            lblSupplier.Text = this.GetCaption("lblSupplier");
            lblBillDate.Text = this.GetCaption("lblBillDate");
            lblPostedDate.Text = this.GetCaption("lblPostedDate");
            // All three range separators use the same "lblTo" caption.
            lblTo1.Text = this.GetCaption("lblTo");
            lblTo2.Text = this.GetCaption("lblTo");
            lblTo3.Text = this.GetCaption("lblTo");
            lblWriteDate.Text = this.GetCaption("lblWriteDate");
            lblReCallBarBegin.Text = this.GetCaption("lblReCallBarBegin");
            lblReCallBarEnd.Text = this.GetCaption("ReCallBarEnd");
            // radPost is expected to have at least three items, in the order posted, not posted,
            // all; a shorter list makes these index accesses throw.
            radPost.Properties.Items[0].Description = this.GetCaption("AlreadyPost");
            radPost.Properties.Items[1].Description = this.GetCaption("NotPost");
            radPost.Properties.Items[2].Description = this.GetCaption("All");


            btnInquire.Text = this.GetCaption("Search");
        }
        #endregion
        #region 窗体加载
        /// <summary>
        /// Runs in order: captions first, then the double-click hook, the default recall date
        /// range, the category trim and finally the initial focused-row pass.
        /// </summary>
        private void FormFind_Load(object sender, EventArgs e)
        {
            SetFormCaption();
            // The handler is attached here on load rather than in the designer, so it is attached
            // once per load of this form.
            gvUnPost.DoubleClick += new EventHandler(gvUnPost_DoubleClick);
           
            // The recall range defaults to the six months ending today, shown as short date
            // strings in the current culture.
            dtReCallBarBegin.Text = DateTime.Now.AddMonths(-6).ToShortDateString();
            dtReCallBarEnd.Text = DateTime.Now.ToShortDateString();
            // Keeps only the text before the first '(': "NotPostedBill(5)" becomes
            // "NotPostedBill", and a value without '(' is kept whole. The switch in
            // riHyperLinkEdit_Click compares against this trimmed key.
            Type = Type.Split('(')[0];
            // Calls the focused-row handler directly with null sender and arguments so its logic
            // runs once for the initial grid state.
            gvModule_FocusedRowChanged(null, null);

        }
        #endregion
        #region 退出
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region 单独调用业务窗体edit
        /// <summary>
        /// Prepares a result grid for row actions. dt and gv must both have an "Action" column: the
        /// DataRow indexer throws on a missing column, and gv.Columns["Action"] would be null.
        /// "Cancel" is optional and is wired only when the view has it.
        /// </summary>
        public void SetActionColumn(DataTable dt, GridView gv)
        {
            foreach (DataRow dr in dt.Rows)
            {
                // Every row gets the same fixed link text in the Action cell, and this overwrites
                // any value already there.
                dr["Action"] = "马上操作";
            }
            gv.Columns["Action"].Caption = GetCaption("Option");
            //此列必须可以编辑，否则不能单击
            foreach (GridColumn gc in gv.Columns)
            {
                // Only the three action columns stay editable, because a hyperlink editor only
                // raises Click when its cell can be edited. All data columns become read-only.
                if (gc.FieldName == "Action" || gc.FieldName == "Select" || gc.FieldName == "Cancel")
                {
                    gc.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    gc.OptionsColumn.AllowEdit = false;
                }
            }
            // Each call creates a new repository item, so calling this twice on one view attaches
            // a new Click handler rather than adding a second one to the same item.
            DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit reHL = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            reHL.Click += new EventHandler(this.riHyperLinkEdit_Click);
            gv.Columns["Action"].ColumnEdit = reHL;
            if (gv.Columns["Cancel"] != null)
            {
                // The Cancel column gets its own hyperlink item, whose click opens the reason
                // dialog for the focused order instead of the business form.
                reHL = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
                reHL.Click += new EventHandler(CancelKS2_RetailOrderSend);
                gv.Columns["Cancel"].ColumnEdit = reHL;
            }
        }


        #endregion
        #region 用户操作权限方法
        /// <summary>
        /// 用户新增数据权限,该权限时判断功能模块编号对用的新增权限
        /// </summary>
        /// <param name="moduleID"></param>
        /// <returns></returns>
        bool GetAccessRight(string moduleID)
        {
            bool ret = false;
            RightAdd rightAdd = GlobalRegent.GlobalRegentObject.RightListObject.GetRightAddObject(moduleID);
            if (rightAdd != null)
            {
                ret = rightAdd.AddNew;
            }
            return ret;
        }

        /// <summary>
        /// Asks only whether the user may open the module at all; this is a looser check than
        /// GetAccessRight and is used for editing unposted documents.
        /// </summary>
        bool GetModuleRight(string moduleID)
        {
            bool ret = GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight(moduleID);

            return ret;
        }
        #endregion
        #region 添加消息提示功能
        /// <summary>
        /// Does nothing when frm is null or its type has no public event named "HandleBill". The
        /// handler is an EventHandler&lt;EventArgs&gt;, so the event has to be declared with that
        /// delegate type for AddEventHandler to accept it.
        /// </summary>
        private void HandleBillAddEventHandler(System.Windows.Forms.Form frm)
        {
            if (frm != null)
            {
                System.Reflection.EventInfo eInfo = frm.GetType().GetEvent("HandleBill");
                if (eInfo != null)
                {
                    // The handler is removed when this panel closes, so the opened form does not
                    // keep this panel reachable after that.
                    EventHandler<EventArgs> eHandler = new EventHandler<EventArgs>(this.btnInquire_Click);
                    eInfo.AddEventHandler(frm, eHandler);
                    // The anonymous method captures frm, eInfo and eHandler so the same delegate
                    // instance can be removed when this panel closes.
                    this.FormClosed += delegate { eInfo.RemoveEventHandler(frm, eHandler); };
                }
            }
        }
        #endregion
        #region 取消配货通知单
        /// <summary>
        /// Reads RetailOrderID from the focused row of gvUnPost, not from the row that was clicked,
        /// then shows the reason dialog without blocking. An empty or null cell becomes whatever
        /// ConvertToString returns for it.
        /// </summary>
        void CancelKS2_RetailOrderSend(object sender, EventArgs e)
        {
            string RetailOrderID = GenericObject.ConvertToString(gvUnPost.GetFocusedRowCellValue("RetailOrderID"));
            FormReason cancelFrm = new FormReason(RetailOrderID);
            cancelFrm.Show();
        }
        #endregion
        #region 业务办理
        /// <summary>
        /// 未审核办理事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void riHyperLinkEdit_Click(object sender, EventArgs e)
        {
            // Holds the module ID for cases that reuse one variable; other cases pass their IDs to
            // the rights check directly.
            string moduleID = "";
            // Each business case accepts both a Chinese label and an English key. A category that
            // matches no case, such as an untrimmed one, does nothing.
            switch (Type.Trim())
            {
                case "渠道未调入":
                case "ShopNoLoadIn":
                    // This path opens a new inbound transfer (Add mode) for the ShopToutID of the
                    // focused row, so it checks the add right rather than the module right.
                    moduleID = "CMoveIn";
                    if (GetAccessRight(moduleID))
                    {
                        Form frm = Torvoza.Eip.BusinessCommon.OpenFormByCheckPlugin(typeof(Torvoza.Eip.ShopLoadInForm), new Type[] { typeof(string), typeof(Torvoza.Common.HandleBillType) }, new object[] { gvUnPost.GetFocusedRowCellValue("ShopToutID"), Torvoza.Common.HandleBillType.Add }, _MdiParent, false);
                        HandleBillAddEventHandler(frm);
                    }
                    else
                    {
                        Regent.Common.Utility.ShowMessage(LanguageManager.GetLanguage("Common", "NoAccessRight"), "");
                    }
                    break;
                case "渠道未收货":
                case "ShopNoReceiver":
                    // Opens a new receipt in Add mode, keyed by the focused row's DeliveryID.
                    moduleID = "Crecive";
                    if (GetAccessRight(moduleID))
                    {
                        Form frm = Torvoza.Eip.BusinessCommon.OpenFormByCheckPlugin(typeof(Torvoza.Eip.ShopReceiveForm), new Type[] { typeof(string), typeof(Torvoza.Common.HandleBillType) }, new object[] { gvUnPost.GetFocusedRowCellValue("DeliveryID"), Torvoza.Common.HandleBillType.Add}, _MdiParent, false);
                        HandleBillAddEventHandler(frm);
                    }
                    else
                    {
                        Regent.Common.Utility.ShowMessage(LanguageManager.GetLanguage("Common", "NoAccessRight"), "");
                    }
                    break;
                case "调出未达":
                case "ShopNoLoadOut":
                        // Either the "C" or the "L" variant of the add right is enough. Unlike the
                        // other cases, the existing transfer-out document is opened in Edit mode.
                        if (GetAccessRight("CMoveOut") || GetAccessRight("LMoveOut"))
                    {
                        Form frm = Torvoza.Eip.BusinessCommon.OpenFormByCheckPlugin(typeof(Torvoza.Eip.ShopLoadOutForm), new Type[] { typeof(string), typeof(Torvoza.Common.HandleBillType) }, new object[] { gvUnPost.GetFocusedRowCellValue("ShopTOutID"), Torvoza.Common.HandleBillType.Edit }, _MdiParent, false);
                        HandleBillAddEventHandler(frm);
                    }
                    else
                    {
                        Regent.Common.Utility.ShowMessage(LanguageManager.GetLanguage("Common", "NoAccessRight"), "");
                    }
                    break;
                case "未审核单据":
                case "NotPostedBill":
                        // Unposted documents of several kinds share this category;
                        // HandelUnPostedBill picks the form from the row's own BillType column.
                        HandelUnPostedBill();
                    break;
                case "未完成退货通知":
                case "UnfinishedRenotice":
                        if (GetAccessRight("CShopRtn") || GetAccessRight("LShopRtn"))
                    {
                        // Opens a new return in Add mode from the notice ID; compare
                        // ShopNoDealereturn below, which uses Handle mode.
                        Form frm = Torvoza.Eip.BusinessCommon.OpenFormByCheckPlugin(typeof(Torvoza.Eip.ShopDealereturnForm), new Type[] { typeof(string), typeof(Torvoza.Common.HandleBillType) }, new object[] { gvUnPost.GetFocusedRowCellValue("RenoticeID"), Torvoza.Common.HandleBillType.Add }, _MdiParent, false);
                        HandleBillAddEventHandler(frm);
                    }
                    else
                    {
                        Regent.Common.Utility.ShowMessage(LanguageManager.GetLanguage("Common", "NoAccessRight"), "");
                    }
                    break;
                case "ShopNoDealereturn":
                        if (GetAccessRight("CShopRtn") || GetAccessRight("LShopRtn"))
                    {
                        // ToString() is called directly on the cell value, so this path needs a
                        // non-null DealereturnID of at least one character for the prefix test.
                        string ID = gvUnPost.GetFocusedRowCellValue("DealereturnID").ToString();
                        Type type;
                            //加厂家退厂商退货单据编号标示
                        if (ID.Substring(0, 1) == "S")
                        {
                            type = typeof(Torvoza.Eip.ShopReturnBySupplyForm);
                        }
                        else
                        {
                            type = typeof(Torvoza.Eip.ShopDealereturnForm);
                        }
                        Form frm = Torvoza.Eip.BusinessCommon.OpenFormByCheckPlugin(type, new Type[] { typeof(string), typeof(Torvoza.Common.HandleBillType) }, new object[] { ID, Torvoza.Common.HandleBillType.Handle }, _MdiParent, false);
                        HandleBillAddEventHandler(frm);
                    }
                    else
                    {
                        Regent.Common.Utility.ShowMessage(LanguageManager.GetLanguage("Common", "NoAccessRight"), "");
                    }
                    break;
                case "未完成调出通知":
                case "UnfinishedShopApplyout":
                        if (GetAccessRight("CMoveOut") || GetAccessRight("LMoveOut"))
                    {
                        // Uses the same transfer-out form as ShopNoLoadOut, but creates a new
                        // document in Add mode from the ShopApplyoutID instead of editing one.
                        Form frm = Torvoza.Eip.BusinessCommon.OpenFormByCheckPlugin(typeof(Torvoza.Eip.ShopLoadOutForm), new Type[] { typeof(string), typeof(Torvoza.Common.HandleBillType) }, new object[] { gvUnPost.GetFocusedRowCellValue("ShopApplyoutID"), Torvoza.Common.HandleBillType.Add }, _MdiParent, false);
                        HandleBillAddEventHandler(frm);
                    }
                    else
                    {
                        Regent.Common.Utility.ShowMessage(LanguageManager.GetLanguage("Common", "NoAccessRight"), "");
                    }
                    break;
                case "KS2_RetailOrderSend":
                        if (GetAccessRight("KS2_RetailOrderSend"))
                    {
                        Form frm = Torvoza.Eip.BusinessCommon.OpenFormByCheckPlugin(typeof(Torvoza.Eip.DeliveryForRetailOrderForm), new Type[] { typeof(string), typeof(Torvoza.Common.HandleBillType) }, new object[] { gvUnPost.GetFocusedRowCellValue("RetailOrderID"), Torvoza.Common.HandleBillType.Add }, _MdiParent, false);
                        HandleBillAddEventHandler(frm);
                    }
                    else
                    {
                        Regent.Common.Utility.ShowMessage(LanguageManager.GetLanguage("Common", "NoAccessRight"), "");
                    }
                    break; 
                case "KS_ReturnByOffLine": 
                        if (GetAccessRight("KS_ReturnByOffLine"))
                    {
                        Form frm = Torvoza.Eip.BusinessCommon.OpenFormByCheckPlugin(typeof(Torvoza.Kingshop.OrdersProcess.frmCustomerReceiveReturn), new Type[] { typeof(string), typeof(Torvoza.Common.HandleBillType) }, new object[] { gvUnPost.GetFocusedRowCellValue("RenoticeApplyID"), Torvoza.Common.HandleBillType.Add }, _MdiParent, false);
                        // The caption is set after the form is created, so it replaces whatever
                        // title the form's constructor gave itself.
                        frm.Text = "电商线下退货";
                        HandleBillAddEventHandler(frm);
                    }
                    else
                    {
                        Regent.Common.Utility.ShowMessage(LanguageManager.GetLanguage("Common", "NoAccessRight"), "");
                    }
                    break;
                case "KS2_Delivery":
                    if (GetAccessRight("KS2_Delivery"))
                    {
                        // The delivery form is looked up by a constructor taking only the ID
                        // string, with no HandleBillType argument.
                        Form frm = Torvoza.Eip.BusinessCommon.OpenFormByCheckPlugin(typeof(Torvoza.Eip.PresellDeliveryForm), new Type[] { typeof(string) }, new object[] { gvUnPost.GetFocusedRowCellValue("DeliveryID")}, _MdiParent, false);
                        HandleBillAddEventHandler(frm);
                    }
                    else
                    {
                        Regent.Common.Utility.ShowMessage(LanguageManager.GetLanguage("Common", "NoAccessRight"), "");
                    }
                    break;
                case "UnfinishedCheck":
                    // Reads the values by FocusedRowHandle, which gives the same focused row as
                    // GetFocusedRowCellValue elsewhere. ConvertToInt turns the status into an int
                    // for the comparisons below.
                    string checkID = GenericObject.ConvertToString(this.gvUnPost.GetRowCellValue(this.gvUnPost.FocusedRowHandle, "CheckID"));
                    int paymentstatusid = GenericObject.ConvertToInt(this.gvUnPost.GetRowCellValue(this.gvUnPost.FocusedRowHandle, "PaymentStatusID"));
                    // The status moves only when QueryPay returns true: 1 becomes 2 and 3 becomes
                    // 4, and any other status is left as it is. For example, a check with status 3
                    // whose query succeeds is set to 4.
                    if (QueryPay(checkID))
                    {
                        if (paymentstatusid == 1)
                        {
                            Check.SetPaymentStatus(checkID, 2);
                        }
                        else if (paymentstatusid == 3)
                        {
                            Check.SetPaymentStatus(checkID, 4);
                        }
                    }
                    // The inquiry runs again whether or not the status changed, so the grid
                    // reflects the current state.
                    btnInquire_Click(null, null);
                    break;
                case "通知":
                    // Plain notices have no action.
                    break;
                case "即将到期的维修单":
                case "ExpireScBackstoreApply":
                    if (GetAccessRight("ScBackstoreApply"))
                    {
                        // Opens the repair application form with a one-string constructor, keyed
                        // by ScBackstoreApplyID.
                        Form frm = Torvoza.Eip.BusinessCommon.OpenFormByCheckPlugin(typeof(FormScBackstoreApply), new Type[] { typeof(string) }, new object[] { gvUnPost.GetFocusedRowCellValue("ScBackstoreApplyID") }, _MdiParent, false);
                        HandleBillAddEventHandler(frm);
                    }
                    else
                    {
                        Regent.Common.Utility.ShowMessage(LanguageManager.GetLanguage("Common", "NoAccessRight"), "");
                    }
                    break;
                case "CustNotReceipt":
                case "渠道采购未收货":
                    moduleID = "ShopReceiveBySupply";
                    if (GetAccessRight(moduleID))
                    {
                        // Creates a new supplier receipt in Add mode from the focused row's
                        // ArrivalID.
                        Form frm = Torvoza.Eip.BusinessCommon.OpenFormByCheckPlugin(typeof(Torvoza.Eip.ShopReceiveBySupplyForm), new Type[] { typeof(string), typeof(Torvoza.Common.HandleBillType) }, new object[] { gvUnPost.GetFocusedRowCellValue("ArrivalID"), Torvoza.Common.HandleBillType.Add}, _MdiParent, false);
                        HandleBillAddEventHandler(frm);
                    }
                    else
                    {
                        Regent.Common.Utility.ShowMessage(LanguageManager.GetLanguage("Common", "NoAccessRight"), "");
                    }
                    break;
                case "CustPuRenotice":
                case "未完成采购退货通知":
                    moduleID = "ShopReturnBySupply";
                    if (GetAccessRight(moduleID))
                    {
                        // Creates a new supplier return in Add mode from the focused row's
                        // PuReNoticeID; the ShopNoDealereturn "S" branch opens this same form in
                        // Handle mode instead.
                        Form frm = Torvoza.Eip.BusinessCommon.OpenFormByCheckPlugin(typeof(Torvoza.Eip.ShopReturnBySupplyForm), new Type[] { typeof(string), typeof(Torvoza.Common.HandleBillType) }, new object[] { gvUnPost.GetFocusedRowCellValue("PuReNoticeID"), Torvoza.Common.HandleBillType.Add }, _MdiParent, false);
                        HandleBillAddEventHandler(frm);
                    }
                    else
                    {
                        Regent.Common.Utility.ShowMessage(LanguageManager.GetLanguage("Common", "NoAccessRight"), "");
                    }
                    break;
            }
        }
        #endregion
        #region 未审核办理事件
        /// <summary>
        /// Opens the focused unposted document for editing. The form is chosen by the row's
        /// BillType text and the document by its BillID. A BillType with no matching case does
        /// nothing, and a null BillType cell makes ToString() throw.
        /// </summary>
        private void HandelUnPostedBill()
        {
            // A new MainConsole is built on each call from the stored global context and web
            // service client; only the receipt case sets its Text.
            MainConsole main = new MainConsole(_GlobalRegent, regentGeneric);
            switch (gvUnPost.GetFocusedRowCellValue("BillType").ToString().Trim())
            {
                #region 渠道收货
                case "渠道收货":
                    main.Text = LanguageManager.GetLanguage("FormMdiParent", "FormAcceptGoods");
                    // Every case here accepts either the "C" or the "L" variant of the module
                    // right and always opens in Edit mode, because the document already exists.
                    if (GetModuleRight("Crecive") || GetModuleRight("LRecive"))
                    {
                        Form frm = Torvoza.Eip.BusinessCommon.OpenFormByCheckPlugin(typeof(Torvoza.Eip.ShopReceiveForm), new Type[] { typeof(string), typeof(Torvoza.Common.HandleBillType) }, new object[] { gvUnPost.GetFocusedRowCellValue("BillID"), Torvoza.Common.HandleBillType.Edit }, _MdiParent, false);
                        HandleBillAddEventHandler(frm);
                    }
                    else
                    {
                        Regent.Common.Utility.ShowMessage(LanguageManager.GetLanguage("Common", "NoAccessRight"), "");
                    }
                    break;
                #endregion
                #region 渠道退货
                case "渠道退货":
                    if (GetModuleRight("CShopRtn") || GetModuleRight("LShopRtn"))
                    {
                        Form frm = Torvoza.Eip.BusinessCommon.OpenFormByCheckPlugin(typeof(Torvoza.Eip.ShopDealereturnForm), new Type[] { typeof(string), typeof(Torvoza.Common.HandleBillType) }, new object[] { gvUnPost.GetFocusedRowCellValue("BillID"), Torvoza.Common.HandleBillType.Edit }, _MdiParent, false);
                        HandleBillAddEventHandler(frm);
                    }
                    else
                    {
                        Regent.Common.Utility.ShowMessage(LanguageManager.GetLanguage("Common", "NoAccessRight"), "");
                    }
                    break;
                #endregion
                #region 渠道调入
                case "渠道调入":
                    if (GetModuleRight("CMoveIn") || GetModuleRight("LMoveIn"))
                    {
                        Form frm = Torvoza.Eip.BusinessCommon.OpenFormByCheckPlugin(typeof(Torvoza.Eip.ShopLoadInForm), new Type[] { typeof(string), typeof(Torvoza.Common.HandleBillType) }, new object[] { gvUnPost.GetFocusedRowCellValue("BillID"), Torvoza.Common.HandleBillType.Edit }, _MdiParent, false);
                        HandleBillAddEventHandler(frm);
                    }
                    else
                    {
                        Regent.Common.Utility.ShowMessage(LanguageManager.GetLanguage("Common", "NoAccessRight"), "");
                    }
                    break;
                #endregion
                #region 渠道调出
                case "渠道调出":
                    if (GetModuleRight("CMoveOut") || GetModuleRight("LMoveOut"))
                    {
                        Form frm = Torvoza.Eip.BusinessCommon.OpenFormByCheckPlugin(typeof(Torvoza.Eip.ShopLoadOutForm), new Type[] { typeof(string), typeof(Torvoza.Common.HandleBillType) }, new object[] { gvUnPost.GetFocusedRowCellValue("BillID"), Torvoza.Common.HandleBillType.Edit }, _MdiParent, false);
                        HandleBillAddEventHandler(frm);
                    }
                    else
                    {
                        Regent.Common.Utility.ShowMessage(LanguageManager.GetLanguage("Common", "NoAccessRight"), "");
                    }
                    break;
                #endregion
                #region 渠道盘点
                case "渠道盘点":
                    // Stock-count documents follow the same pattern, with the CPdStock/LPdStock
                    // module rights.
                    if (GetModuleRight("CPdStock") || GetModuleRight("LPdStock"))
                    {
                        Form frm = Torvoza.Eip.BusinessCommon.OpenFormByCheckPlugin(typeof(Torvoza.Eip.ShopPdStockForm), new Type[] { typeof(string), typeof(Torvoza.Common.HandleBillType) }, new object[] { gvUnPost.GetFocusedRowCellValue("BillID"), Torvoza.Common.HandleBillType.Edit }, _MdiParent, false);
                        HandleBillAddEventHandler(frm);
                    }
                    else
                    {
                        Regent.Common.Utility.ShowMessage(LanguageManager.GetLanguage("Common", "NoAccessRight"), "");
                    }
                    break;
                #endregion
                #region 渠道采购收货
                case "渠道采购收货":
                    // Supplier receipts accept ShopReceiveBySupply or its L-prefixed variant.
                    if (GetModuleRight("ShopReceiveBySupply") || GetModuleRight("LShopReceiveBySupply"))
                    {
                        Form frm = Torvoza.Eip.BusinessCommon.OpenFormByCheckPlugin(typeof(Torvoza.Eip.ShopReceiveBySupplyForm), new Type[] { typeof(string), typeof(Torvoza.Common.HandleBillType) }, new object[] { gvUnPost.GetFocusedRowCellValue("BillID"), Torvoza.Common.HandleBillType.Edit }, _MdiParent, false);
                        HandleBillAddEventHandler(frm);
                    }
                    else
                    {
                        Regent.Common.Utility.ShowMessage(LanguageManager.GetLanguage("Common", "NoAccessRight"), "");
                    }
                    break;
                #endregion
                #region 渠道采购退货
                case "渠道采购退货":
                    // Supplier returns accept ShopReturnBySupply or its L-prefixed variant.
                    if (GetModuleRight("ShopReturnBySupply") || GetModuleRight("LShopReturnBySupply"))
                    {
                        Form frm = Torvoza.Eip.BusinessCommon.OpenFormByCheckPlugin(typeof(Torvoza.Eip.ShopReturnBySupplyForm), new Type[] { typeof(string), typeof(Torvoza.Common.HandleBillType) }, new object[] { gvUnPost.GetFocusedRowCellValue("BillID"), Torvoza.Common.HandleBillType.Edit }, _MdiParent, false);
                        HandleBillAddEventHandler(frm);
                    }
                    else
                    {
                        Regent.Common.Utility.ShowMessage(LanguageManager.GetLanguage("Common", "NoAccessRight"), "");
                    }
                    break;
                #endregion
            }
        }
        #endregion
        #region Vip办理
        /// <summary>
        /// Ignores its arguments and re-runs the inquiry, in the same way as the HandleBill wiring
        /// for other forms.
        /// </summary>
        private void Vip_HandleBill(object sender, ObjectEventArgs e)
        {
            btnInquire_Click(null, null);
        }

        
        #endregion
        /// <summary>
        /// 显示的时候设置哪些显示那些不显示
        /// </summary>
        /// <param name="UnPost"></param>
        /// <param name="RecallBar"></param>
        /// <param name="hasBottm"></param>
        public void SetPanelVisible(bool UnPost, bool RecallBar, bool hasBottm)
        {
            // Each flag shows (Always) or hides (Never) one layout item; a hidden item takes no
            // space in layoutControl1.
            lciUpPost.Visibility = UnPost ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciRecallBar.Visibility = RecallBar ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The third flag controls the bottom button panel that holds the inquire and close
            // buttons.
            lciBottom.Visibility = hasBottm ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        #endregion

        /// <summary>
        /// The field name PluginManager matches its namespace, so the type needs its full
        /// PluginManager.PluginManager name here.
        /// </summary>
        private PluginManager.PluginManager PluginManager = new PluginManager.PluginManager();
    }
}
