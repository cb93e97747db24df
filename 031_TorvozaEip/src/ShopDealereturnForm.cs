using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;

namespace Torvoza.Eip
{
    using BillAgent = Torvoza.Fgs.Agent.ShopDealeReturn;

    /// <summary>
    /// 店铺退货: the shop's returns found for the user in the list, the focused return's header and
    /// goods below it; a return is read, saved, deleted and posted through the FGS agent.
    /// </summary>
    public class ShopDealereturnForm : FormBillEx
    {
        const string MAINTABLE = "DealeReturn";
        const string GOODDETAILTABLE = "DealeReturnGoods";
        const string GOODSDETAILID = "DealeReturnGoodsID";
        const string ModuleID = "ShopDealereturn";
        const string SIZEDETAIL = "DealeReturnDetail";
        const string BILLID = "DealeReturnID";
        private DataSet _DsMain;
        private ToolbarManager _BarManager;
        private BarManager barManager1;
        private Bar barNavigation;
        private Bar barStatus;
        private ImageList imageList1;
        private PanelControl panelBill;
        private SimpleButton btnFind;
        private DevGridControl dgMain;
        private DevGridView gvMain;
        private DevGridControl dgGoodsDetail;
        private DevGridView gvGoodsDetail;

        public ShopDealereturnForm()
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
            SetEditStatus(EditStatus.Browse);
        }

        private void SetEditStatus(EditStatus status)
        {
            base.CurrentEditStatus = status;
            gvMain.OptionsBehavior.Editable = gvGoodsDetail.OptionsBehavior.Editable = status != EditStatus.Browse;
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
        /// 是否按設業務員: the return names its salesman.
        /// </summary>
        public bool IsSetBusinessMan()
        {
            return Require("BuisnessManID", "请选择营业员");
        }

        /// <summary>
        /// 驗證單據是否為障訂退則: the return is made from a return notice.
        /// </summary>
        public bool CheckShopReturnMustByRenotice()
        {
            return Require("RenoticeID", "请选择退货通知单");
        }

        /// <summary>
        /// 送貨地址: the return names the address it is sent from.
        /// </summary>
        public bool CheckSendAddress()
        {
            return Require("SendAddress", "请输入送货地址");
        }

        private bool Require(string field, string message)
        {
            if (Head(field) != "") return true;
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", message), "");
            return false;
        }

        /// <summary>
        /// 驗證是否可銷出負庫存: negative quantities only for users with the right to them.
        /// </summary>
        public bool IsAllowNegative()
        {
            if (AccessRightManager.IsHaveRight("ShopDealereturnAllowNegative") || BusinessCommon.BillCheckNegativeQty(_DsMain.Tables[SIZEDETAIL], CacheManager.MaxSizeCount)) return true;
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "数量不能输入负数，请检查"), "");
            return false;
        }

        /// <summary>
        /// 庫存驗証: the shop's stock, less what its notice and this return already hold, must cover
        /// the returned quantities.
        /// </summary>
        public bool CheckStock()
        {
            DataSet dsError = BusinessCommon.BillCheckStock(Head("Customer_ID"), _DsMain, CacheManager.MaxSizeCount, false, GOODSDETAILID, Head("RenoticeID"), "", "", BillID);
            if (dsError == null || dsError.Tables.Count == 0 || dsError.Tables[0].Rows.Count == 0) return true;
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "库存不足"), "");
            return false;
        }

        /// <summary>
        /// 進銷差額檢查(儲存時檢查): a difference from the return notice may be accepted on save.
        /// </summary>
        public bool CheckDiffForSave()
        {
            return IsSame(RenoticeDifference(), true);
        }

        /// <summary>
        /// 進銷差額檢查(過帳時檢查): a difference from the return notice stops the post.
        /// </summary>
        public bool CheckDiffForPost()
        {
            return IsSame(RenoticeDifference(), false);
        }

        private DataSet RenoticeDifference()
        {
            string renoticeID = Head("RenoticeID");
            return renoticeID == "" ? null : Fgs.Agent.Renotice.GetPuReturnAndRenoticeDifference(renoticeID, "", BillID, _DsMain);
        }

        private void InitializeComponent()
        {
            this.barManager1 = new BarManager();
            this.barNavigation = new Bar(barManager1, "Navigation");
            this.barStatus = new Bar(barManager1, "Status");
            this.imageList1 = new ImageList();
            this.panelBill = new PanelControl();
            this.btnFind = new SimpleButton();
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
            this.Controls.Add(this.panelBill);
            this.Controls.Add(this.btnFind);
            this.barManager1.Form = this;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Name = "ShopDealereturnForm";
            this.Text = "店铺退货";
        }
    }
}
