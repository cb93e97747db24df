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
    /// 店铺采购退货: the returns to suppliers found for the user in the list, the focused return's header and
    /// goods below it; a return is read, saved, deleted and posted through the FGS agent.
    /// </summary>
    public class ShopReturnBySupplyForm : FormBillEx
    {
        const string MAINTABLE = "DealeReturn";
        const string GOODDETAILTABLE = "DealeReturnGoods";
        const string GOODSDETAILID = "DealeReturnGoodsID";
        const string ModuleID = "ShopReturnBySupply";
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

        public ShopReturnBySupplyForm()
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
        /// Whether the last comparison with the purchase-return notice found the same quantities.
        /// </summary>
        public bool IsEquals { get; set; }

        /// <summary>
        /// 退货单 校验是否已经盘点: a return made against a purchase-return notice needs that notice
        /// posted.
        /// </summary>
        public bool CheckPuReNoticeID()
        {
            string puReNoticeID = Head("PuReNoticeID");
            if (puReNoticeID == "" || Fgs.Agent.Generic.IsPosted("Purenotice", "PurenoticeID", puReNoticeID)) return true;
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "采购退货通知单未审核"), "");
            return false;
        }

        /// <summary>
        /// 退货单 库存数量的校验: the shop's stock must cover every returned quantity.
        /// </summary>
        public bool CheckStock()
        {
            DataSet dsError = BusinessCommon.BillCheckStock(Head("Customer_ID"), _DsMain, CacheManager.MaxSizeCount, false, GOODSDETAILID);
            if (dsError == null || dsError.Tables.Count == 0 || dsError.Tables[0].Rows.Count == 0) return true;
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "库存不足"), "");
            return false;
        }

        /// <summary>
        /// 退货单 通知单后的数量校验: the returned quantities against the notice's; a difference may be
        /// accepted on save only.
        /// </summary>
        public bool CheckRenoticeDifferent(bool isSave, ref bool isEquals)
        {
            string puReNoticeID = Head("PuReNoticeID");
            DataSet dsDiff = puReNoticeID == "" ? null : Fgs.Agent.Renotice.GetPuReturnAndRenoticeDifference(puReNoticeID, "", BillID, _DsMain);
            isEquals = dsDiff == null || dsDiff.Tables.Count == 0 || dsDiff.Tables[0].Rows.Count == 0;
            return isEquals || IsSame(dsDiff, isSave);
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
            this.Name = "ShopReturnBySupplyForm";
            this.Text = "店铺采购退货";
        }
    }
}
