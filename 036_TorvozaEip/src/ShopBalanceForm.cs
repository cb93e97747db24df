using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using BalanceAgent = Torvoza.Fgs.Agent.Balance;

namespace Torvoza.Eip
{
    /// <summary>
    /// 店铺损益: the shop balances found for the user in the list, the focused balance's header and
    /// goods below it; a balance is read, saved, deleted and posted through the FGS agent, after the
    /// module's checks (ShopBalanceValidator's stock check among them).
    /// </summary>
    public class ShopBalanceForm : FormBillEx
    {
        const string MAINTABLE = "Balance";
        const string GOODDETAILTABLE = "BalanceGoods";
        const string GOODSDETAILID = "BalanceGoodsID";
        const string ModuleID = "ShopBalance";
        const string BILLID = "BalanceID";
        private DataSet _DsMain;
        private ToolbarManager _BarManager;
        private PanelControl panelBill;
        private SimpleButton btnFind;
        private DevGridControl dgMain;
        private DevGridView gvMain;
        private DevGridControl dgGoodsDetail;
        private DevGridView gvGoodsDetail;

        public ShopBalanceForm()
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
            _DsMain = BalanceAgent.SelectByID(id);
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

        /// <summary>
        /// The balances that ShopBalanceFind's conditions give, in the list.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            ShopBalanceFind find = new ShopBalanceFind();
            if (find.ShowDialog() != DialogResult.OK) return;
            base.DataSource = find.GetFindData();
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
            string id = BalanceAgent.Save(_DsMain, base.CurrentEditStatus == EditStatus.Modify, BillID, GlobalObject.UserID);
            ShowData(id);
        }

        private void ToolbarDelete_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("Common", "PleaseConfirmIsDelete"), LanguageManager.GetLanguage("Common", "Message"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            BalanceAgent.DeleteByID(BillID, GlobalObject.UserID);
            ShowData("");
        }

        private void ToolbarPost_Click(object sender, ItemClickEventArgs e)
        {
            if (!Validate(ValidatorType.Post)) return;
            BalanceAgent.Post(BillID, GlobalObject.UserID, 0);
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
        /// 库存验证: the shop's stock must cover the quantities that the balance takes out.
        /// </summary>
        public bool CheckStock()
        {
            DataTable dt = _DsMain.Tables[MAINTABLE];
            string customerID = dt.Rows.Count == 0 ? "" : ConvertService.ConvertToString(dt.Rows[0]["Customer_ID"]).Trim();
            DataSet dsError = BusinessCommon.BillCheckStock(customerID, _DsMain, CacheManager.MaxSizeCount, false, GOODSDETAILID);
            if (dsError == null || dsError.Tables.Count == 0 || dsError.Tables[0].Rows.Count == 0) return true;
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "库存不足"), "");
            return false;
        }

        private void InitializeComponent()
        {
            this.panelBill = new PanelControl();
            this.btnFind = new SimpleButton();
            this.dgMain = new DevGridControl();
            this.gvMain = new DevGridView();
            this.dgGoodsDetail = new DevGridControl();
            this.gvGoodsDetail = new DevGridView();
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
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Name = "ShopBalanceForm";
            this.Text = "店铺损益";
        }
    }
}
