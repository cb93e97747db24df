using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using System.Collections.Generic;
using Torvoza.Eip.PureceiptExten;

namespace Torvoza.Eip
{
    using BillAgent = Torvoza.Fgs.Agent.WarePuReceipt;

    /// <summary>
    /// 厂家来货: the receipts found for the user in the list, the focused receipt's header and
    /// goods below it; a receipt is read, saved, deleted and posted through the FGS agent.
    /// </summary>
    public class PureceiptForm : FormBillEx
    {
        const string MAINTABLE = "Pureceipt";
        const string GOODDETAILTABLE = "PureceiptGoods";
        const string GOODSDETAILID = "PureceiptGoodsID";
        const string ModuleID = "WReceipt";
        const string BILLID = "PureceiptID";
        private DataSet _DsMain;
        private ToolbarManager _BarManager;
        private BarManager barManager1;
        private Bar barNavigation;
        private Bar barStatus;
        private ImageList imageList1;
        private PanelControl panelBill;
        private SimpleButton btnFind;
        private SelectControl btnArrivalID;
        private SelectControl btnPurchase_ID;
        private SelectControl bteDeliveryID;
        private PopupMenu popupMenu1;
        private IGetDeliveryList _IGetDeliveryList;
        private PureceiptExtenBaseData _ExtendObject;
        private DevGridControl dgMain;
        private DevGridView gvMain;
        private DevGridControl dgGoodsDetail;
        private DevGridView gvGoodsDetail;

        public PureceiptForm()
        {
            InitializeComponent();
            _BarManager = new ToolbarManager(barNavigation, imageList1, barStatus);
            _BarManager.InitToolbarNormal();
            _BarManager.GetBarItem(ToolbarItems.New).ItemClick += ToolbarNew_Click;
            _BarManager.GetBarItem(ToolbarItems.Modify).ItemClick += (s, e) => SetEditStatus(EditStatus.Modify);
            _BarManager.GetBarItem(ToolbarItems.Save).ItemClick += ToolbarSave_Click;
            _BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += (s, e) => ShowData(BillID);
            _BarManager.GetBarItem(ToolbarItems.Delete).ItemClick += ToolbarDelete_Click;
            _BarManager.GetBarItem(ToolbarItems.Post).ItemClick += ToolbarPost_Click;
            this.devGridView1.FocusedRowChanged += (s, e) => ShowData(ListID);
            SetEditStatus(EditStatus.Browse);
            // Plug-ins may list the delivery notes and extend the toolbar and the choice of a
            // source bill.
            PluginManager.PluginManager pluginManager = new PluginManager.PluginManager();
            _IGetDeliveryList = pluginManager.GetPluginFunction(typeof(IGetDeliveryList).Name) as IGetDeliveryList;
            _ExtendObject = pluginManager.GetBaseType(typeof(PureceiptExtenBaseData).Name) as PureceiptExtenBaseData ?? new PureceiptExtenBaseData();
            _ExtendObject.Form = this;
            _ExtendObject.ToolbarSettingExtend(_BarManager, popupMenu1, new Dictionary<string, object>());
        }

        /// <summary>
        /// The ID of the bill shown below the list; empty for a new bill.
        /// </summary>
        public string BillID
        {
            get { return _DsMain == null || _DsMain.Tables[MAINTABLE].Rows.Count == 0 ? "" : ConvertService.ConvertToString(_DsMain.Tables[MAINTABLE].Rows[0][BILLID]); }
        }

        private string ListID
        {
            get { DataRow row = devGridView1.GetFocusedDataRow(); return row == null ? "" : ConvertService.ConvertToString(row[BILLID]); }
        }

        /// <summary>
        /// The bill of the given ID, or the empty bill for "", with its header and goods bound.
        /// </summary>
        public void ShowData(string id)
        {
            _DsMain = BillAgent.SelectByID(id);
            dgMain.DataSource = _DsMain.Tables[MAINTABLE];
            dgGoodsDetail.DataSource = _DsMain.Tables[GOODDETAILTABLE];
            foreach (SelectControl source in new[] { btnArrivalID, btnPurchase_ID, bteDeliveryID }) source.Value = Head(source.ValueMember);
            SetEditStatus(EditStatus.Browse);
        }

        private void SetEditStatus(EditStatus status)
        {
            base.CurrentEditStatus = status;
            gvMain.OptionsBehavior.Editable = gvGoodsDetail.OptionsBehavior.Editable = status != EditStatus.Browse;
            btnArrivalID.Enabled = btnPurchase_ID.Enabled = bteDeliveryID.Enabled = status != EditStatus.Browse;
            _BarManager.SetFunctionStatusToolbarNormal(status);
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            DataSet dsFilter = Regent.Common.Utility.GetFilterDataSet();
            dsFilter.Tables[0].Rows.Add("__UserNo", GlobalObject.UserID, 0);
            base.DataSource = BillAgent.Find(dsFilter);
            devGridControl1.DataSource = base.DataSource;
        }

        private void ToolbarNew_Click(object sender, ItemClickEventArgs e)
        {
            ShowData("");
            DataRow row = _DsMain.Tables[MAINTABLE].NewRow();
            row["Operator"] = GlobalObject.UserID;
            row["Posted"] = false;
            _DsMain.Tables[MAINTABLE].Rows.Add(row);
            SetEditStatus(EditStatus.New);
        }

        private void ToolbarSave_Click(object sender, ItemClickEventArgs e)
        {
            gvMain.PostEditor();
            gvGoodsDetail.PostEditor();
            if (!Validate(ValidatorType.Save)) return;
            string id = BillAgent.Save(_DsMain, base.CurrentEditStatus == EditStatus.Modify, BillID, GlobalObject.UserID);
            ShowData(id);
        }

        private void ToolbarDelete_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("Common", "PleaseConfirmIsDelete"), LanguageManager.GetLanguage("Common", "Message"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            BillAgent.DeleteByID(BillID, GlobalObject.UserID);
            ShowData("");
        }

        private void ToolbarPost_Click(object sender, ItemClickEventArgs e)
        {
            if (!Validate(ValidatorType.Post)) return;
            BillAgent.Post(BillID, GlobalObject.UserID);
            ShowData(BillID);
        }

        /// <summary>
        /// The checks set for the module, its validator's among them, on the shown bill.
        /// </summary>
        private bool Validate(ValidatorType type)
        {
            ValidatorParameters p = new ValidatorParameters();
            p.Form = this;
            p.ModuleID = ModuleID;
            p.DsMain = _DsMain;
            p.ValidatorType = type;
            p.BillIDField = BILLID;
            p.BillID = BillID;
            p.MainTable = MAINTABLE;
            p.CurrentEditStatus = base.CurrentEditStatus;
            return Validator.ValidateForSave(p, _DsMain.Tables[MAINTABLE]);
        }

        /// <summary>
        /// A field of the shown bill's header, trimmed; empty when there is no header row.
        /// </summary>
        private string Head(string field)
        {
            DataTable dt = _DsMain.Tables[MAINTABLE];
            return dt.Rows.Count == 0 ? "" : ConvertService.ConvertToString(dt.Rows[0][field]).Trim();
        }

        /// <summary>
        /// True when the compared bill gave no rows; else the rows are shown and, where the user may
        /// go on, he is asked.
        /// </summary>
        private static bool IsSame(DataSet dsDiff, bool mayContinue)
        {
            if (dsDiff == null || dsDiff.Tables.Count == 0 || dsDiff.Tables[0].Rows.Count == 0) return true;
            FormBillEx frm = new FormBillEx();
            frm.Text = LanguageManager.GetLanguage("", "Caption", "差异明细");
            frm.devGridControl1.DataSource = dsDiff.Tables[0];
            frm.ShowDialog();
            return mayContinue && XtraMessageBox.Show(LanguageManager.GetLanguage("", "Message", "存在差异数，是否继续?"), LanguageManager.GetLanguage("Common", "Message"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        /// <summary>
        /// 进货单差异比较: the received quantities against the arrival, purchase or delivery note that
        /// the receipt is made from; a difference may be accepted.
        /// </summary>
        public bool CheckDifference()
        {
            DataSet dsDiff;
            if (Head("ArrivalID") != "") dsDiff = Fgs.Agent.WarePuReceipt.GetArrivalAndPureceiptChange(_DsMain, Head("ArrivalID"), BillID);
            else if (Head("Purchase_ID") != "") dsDiff = Fgs.Agent.WarePuReceipt.GetPurchaseAndPureceiptChange(_DsMain, Head("Purchase_ID"), BillID);
            else dsDiff = Fgs.Agent.WarePuReceipt.GetAgentDeliveryAndPureceiptChange(_DsMain, Head("DeliveryID"), BillID);
            return IsSame(dsDiff, true);
        }

        /// <summary>
        /// 进货流程校验: a receipt follows its arrival, purchase or delivery note only once that is
        /// posted.
        /// </summary>
        public bool CheckFlow()
        {
            foreach (string[] source in new[] { new[] { "Arrival", "ArrivalID" }, new[] { "Purchase", "Purchase_ID" }, new[] { "Delivery", "DeliveryID" } })
            {
                string id = Head(source[1]);
                if (id != "" && !Fgs.Agent.Generic.IsPosted(source[0], source[1], id))
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "来源单据未审核") + ": " + id, "");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The posted bills that a receipt may be made from, for the chosen link box.
        /// </summary>
        private void SourceBill_BeforeButtonClick(object sender, BeforeFireEventArgs e)
        {
            SelectControl source = (SelectControl)sender;
            if (source == bteDeliveryID)
            {
                source.DataSource = _IGetDeliveryList != null ? _IGetDeliveryList.GetDeliveryList(Head("Warehouse_No"), "") : BusinessCommon.GetAgentDeliveryList(Head("Warehouse_No"), "");
                return;
            }
            DataSet dsFilter = BusinessCommon.GetFilterDataSet();
            BusinessCommon.AddFilter("__UserNo", GlobalObject.UserID, dsFilter.Tables[0]);
            BusinessCommon.AddFilter("Posted", "1", dsFilter.Tables[0]);
            source.DataSource = source == btnArrivalID ? Fgs.Agent.WareArrival.Find(dsFilter) : Fgs.Agent.Purchase.Find(dsFilter);
        }

        /// <summary>
        /// The chosen bill goes into the receipt's header with its goods, unless the extension stops it.
        /// </summary>
        private void SourceBill_AfterButtonClick(object sender, PopupFormResultEventArgs e)
        {
            SelectControl source = (SelectControl)sender;
            if (e.DialogResult != DialogResult.OK || source.CurrentRow == null) return;
            _ExtendObject.currentEditStatus = base.CurrentEditStatus;
            string field = source.ValueMember;
            string id = ConvertService.ConvertToString(source.CurrentRow[field]);
            ExtenMethodResult result;
            DataTable dtGoods;
            if (source == btnArrivalID)
            {
                result = _ExtendObject.DoBtnArrivalIDButtonResultOk(source.CurrentRow, source, field);
                dtGoods = result.IsContinue ? Fgs.Agent.WareArrival.SelectByID(id).Tables["ArrivalGoods"] : null;
            }
            else if (source == btnPurchase_ID)
            {
                result = _ExtendObject.DoBtnPurchase_IDButtonResultOk(source.CurrentRow, source, field);
                dtGoods = result.IsContinue ? Fgs.Agent.Purchase.SelectGoodsForPureceipt(id) : null;
            }
            else
            {
                result = _ExtendObject.DoBteDeliveryIDButtonResultOk(source.CurrentRow, source, field);
                dtGoods = result.IsContinue ? Fgs.Agent.AgentDelivery.SelectForPureceipt(GlobalObject.UserID, id) : null;
            }
            if (!result.IsContinue) return;
            _DsMain.Tables[MAINTABLE].Rows[0][field] = id;
            source.Value = id;
            if (dtGoods != null) _DsMain.Tables[GOODDETAILTABLE].Merge(dtGoods, false, MissingSchemaAction.Ignore);
        }

        private void InitializeComponent()
        {
            this.barManager1 = new BarManager();
            this.barNavigation = new Bar(barManager1, "Navigation");
            this.barStatus = new Bar(barManager1, "Status");
            this.imageList1 = new ImageList();
            this.panelBill = new PanelControl();
            this.btnFind = new SimpleButton();
            this.btnArrivalID = new SelectControl();
            this.btnPurchase_ID = new SelectControl();
            this.bteDeliveryID = new SelectControl();
            this.popupMenu1 = new PopupMenu(this.barManager1);
            this.dgMain = new DevGridControl();
            this.gvMain = new DevGridView();
            this.dgGoodsDetail = new DevGridControl();
            this.gvGoodsDetail = new DevGridView();
            this.barNavigation.DockStyle = BarDockStyle.Top;
            this.barStatus.DockStyle = BarDockStyle.Bottom;
            this.barManager1.StatusBar = this.barStatus;
            this.btnFind.Text = "查询";
            this.btnFind.Dock = DockStyle.Top;
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            this.dgMain.MainView = this.gvMain;
            this.gvMain.GridControl = this.dgMain;
            this.dgMain.Dock = DockStyle.Top;
            this.dgMain.Height = 80;
            this.dgGoodsDetail.MainView = this.gvGoodsDetail;
            this.gvGoodsDetail.GridControl = this.dgGoodsDetail;
            this.dgGoodsDetail.Dock = DockStyle.Fill;
            this.panelBill.Dock = DockStyle.Bottom;
            this.panelBill.Height = 280;
            this.panelBill.Controls.Add(this.dgGoodsDetail);
            this.panelBill.Controls.Add(this.dgMain);
            foreach (SelectControl source in new[] { this.bteDeliveryID, this.btnPurchase_ID, this.btnArrivalID })
            {
                source.Dock = DockStyle.Top;
                source.BeforeButtonClick += new EventHandler<BeforeFireEventArgs>(this.SourceBill_BeforeButtonClick);
                source.AfterButtonClick += new EventHandler<PopupFormResultEventArgs>(this.SourceBill_AfterButtonClick);
                this.panelBill.Controls.Add(source);
            }
            this.btnArrivalID.Name = "btnArrivalID";
            this.btnArrivalID.ValueMember = this.btnArrivalID.DisplayMember = "ArrivalID";
            this.btnArrivalID.FieldList = new string[] { "ArrivalID", "Supply_No", "Esti_Date" };
            this.btnPurchase_ID.Name = "btnPurchase_ID";
            this.btnPurchase_ID.ValueMember = this.btnPurchase_ID.DisplayMember = "Purchase_ID";
            this.btnPurchase_ID.FieldList = new string[] { "Purchase_ID", "Supply_No", "Purch_Date" };
            this.bteDeliveryID.Name = "bteDeliveryID";
            this.bteDeliveryID.ValueMember = this.bteDeliveryID.DisplayMember = "DeliveryID";
            this.bteDeliveryID.FieldList = new string[] { "DeliveryID", "Delivery_Date" };
            this.Controls.Add(this.panelBill);
            this.Controls.Add(this.btnFind);
            this.barManager1.Form = this;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Name = "PureceiptForm";
            this.Text = "厂家来货";
        }
    }
}
