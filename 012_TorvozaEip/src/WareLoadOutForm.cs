using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using System.Collections.Generic;

namespace Torvoza.Eip
{
    using BillAgent = Torvoza.Fgs.Agent.WareLoadOut;

    /// <summary>
    /// 仓库调出: the warehouse's load-outs found for the user in the list, the focused load-out's header and
    /// goods below it; a load-out is read, saved, deleted and posted through the FGS agent.
    /// </summary>
    public class WareLoadOutForm : FormBillEx
    {
        const string MAINTABLE = "Delivery";
        const string GOODDETAILTABLE = "DeliveryGoods";
        const string GOODSDETAILID = "DeliveryGoodsID";
        const string ModuleID = "WareLoadOut";
        const string BILLID = "DeliveryID";
        private DataSet _DsMain;
        private ToolbarManager _BarManager;
        private BarManager barManager1;
        private Bar barNavigation;
        private Bar barStatus;
        private ImageList imageList1;
        private PanelControl panelBill;
        private SimpleButton btnFind;
        private SelectControl sltWarehouse;
        private WareLoadOutExtendObject _ExtendObject;
        private DevGridControl dgMain;
        private DevGridView gvMain;
        private DevGridControl dgGoodsDetail;
        private DevGridView gvGoodsDetail;

        public WareLoadOutForm()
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
            // A plug-in may fill the warehouse choice and extend the form's load in place of the
            // form's own.
            PluginManager.PluginManager pluginManager = new PluginManager.PluginManager();
            IWareLoadOutInitData initData = pluginManager.GetPluginFunction(typeof(IWareLoadOutInitData).Name) as IWareLoadOutInitData;
            _ExtendObject = pluginManager.GetBaseType(typeof(WareLoadOutExtendObject).Name) as WareLoadOutExtendObject ?? new WareLoadOutExtendObject();
            _ExtendObject.Form = this;
            this.Load += (s, e) =>
            {
                if (initData != null) initData.InitSelectWarehouse(GlobalObject.UserID, true, null, sltWarehouse, null);
                else BusinessCommon.InitSelectWarehouse(GlobalObject.UserID, true, null, sltWarehouse, null);
                _ExtendObject.FormLoadExtend(new Dictionary<string, object>());
            };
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
            sltWarehouse.DataBindings.Clear();
            sltWarehouse.DataBindings.Add("Value", _DsMain.Tables[MAINTABLE], "Warehouse_No");
            SetEditStatus(EditStatus.Browse);
        }

        private void SetEditStatus(EditStatus status)
        {
            base.CurrentEditStatus = status;
            gvMain.OptionsBehavior.Editable = gvGoodsDetail.OptionsBehavior.Editable = status != EditStatus.Browse;
            sltWarehouse.Enabled = status != EditStatus.Browse;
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
        /// 校验0入和1出是否是同公司: the warehouse loaded into and the one loaded out of must belong to
        /// the same company.
        /// </summary>
        public bool IsLoadAndInAreTheSameCompany()
        {
            if (CompanyOf(Head("ToWarehouse_No")) == CompanyOf(Head("Warehouse_No"))) return true;
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "调入仓库与调出仓库不是同一公司"), "");
            return false;
        }

        private static string CompanyOf(string warehouseNo)
        {
            DataTable dt = Fgs.Agent.Generic.SelectTableDataByID("Warehouse", "Company_ID", "Warehouse_No", warehouseNo);
            return dt == null || dt.Rows.Count == 0 ? "" : ConvertService.ConvertToString(dt.Rows[0]["Company_ID"]).Trim();
        }

        /// <summary>
        /// 校验审批流: a load-out made from a warehouse load-out notice follows it only once the notice
        /// is posted.
        /// </summary>
        public bool CheckFlow()
        {
            string applyOutID = Head("ApplyOutID");
            if (applyOutID == "" || Fgs.Agent.Generic.IsPosted("ApplyOut", "ApplyOutID", applyOutID)) return true;
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "调出通知单未审核"), "");
            return false;
        }

        /// <summary>
        /// 标准料和替代料的可用库存数量不应小于对应的申请数量: the out warehouse's usable stock must cover the
        /// quantities; on approval negative quantities are checked too.
        /// </summary>
        public bool CheckStock(bool isApproved)
        {
            DataSet dsError = BusinessCommon.BillCheckStockUsableByWarehouse(Head("Warehouse_No"), _DsMain, CacheManager.MaxSizeCount, null, "", false, GOODSDETAILID, isApproved);
            if (dsError == null || dsError.Tables.Count == 0 || dsError.Tables[0].Rows.Count == 0) return true;
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "库存不足"), "");
            return false;
        }

        /// <summary>
        /// 审批,领料实发量与原申请量单不同则必须补写发货单号: a load-out whose quantities differ from its
        /// notice's needs its delivery note number (Manual_ID).
        /// </summary>
        public bool CheckApplyoutDifferent()
        {
            string applyOutID = Head("ApplyOutID");
            if (applyOutID == "" || Head("Manual_ID") != "") return true;
            DataSet dsDiff = Fgs.Agent.WareLoadOut.GetApplyOutAndLoadOutDifference(BillID, applyOutID, _DsMain);
            if (IsSame(dsDiff, false)) return true;
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "实发量与申请量不同,请输入发货单号"), "");
            return false;
        }

        private void InitializeComponent()
        {
            this.barManager1 = new BarManager();
            this.barNavigation = new Bar(barManager1, "Navigation");
            this.barStatus = new Bar(barManager1, "Status");
            this.imageList1 = new ImageList();
            this.panelBill = new PanelControl();
            this.btnFind = new SimpleButton();
            this.sltWarehouse = new SelectControl();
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
            this.sltWarehouse.Dock = DockStyle.Top;
            this.panelBill.Controls.Add(this.sltWarehouse);
            this.Controls.Add(this.panelBill);
            this.Controls.Add(this.btnFind);
            this.barManager1.Form = this;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Name = "WareLoadOutForm";
            this.Text = "仓库调出";
        }
    }
}
