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
    using BillAgent = Torvoza.Fgs.Agent.KS2_Check;

    /// <summary>
    /// 零售订单退货: the retail orders sent back to the shop (the KS2_RetailOrderBack list, type 2)
    /// between two dates, the focused order's goods below them; the shop takes the goods back by
    /// saving them through the agent, as the delivery form does for the orders sent to it (type 1).
    /// </summary>
    public class BackGoodsForRetailOrderForm : FormBillEx
    {
        const int BACKTYPE = 2;
        const string BILLID = "RetailOrderID";
        private DataSet _DsMain;
        private ToolbarManager _BarManager;
        private BarManager barManager1;
        private Bar barNavigation;
        private Bar barStatus;
        private ImageList imageList1;
        private PanelControl panelFind;
        private DateEdit deBegin;
        private DateEdit deEnd;
        private SimpleButton btnFind;
        private DevGridControl dgGoodsDetail;
        private DevGridView gvGoodsDetail;

        public BackGoodsForRetailOrderForm()
        {
            InitializeComponent();
            _BarManager = new ToolbarManager(barNavigation, imageList1, barStatus);
            _BarManager.InitToolbar(new[] { ToolbarItems.Save, ToolbarItems.Exit }, null);
            _BarManager.GetBarItem(ToolbarItems.Save).ItemClick += ToolbarSave_Click;
            _BarManager.GetBarItem(ToolbarItems.Exit).ItemClick += (s, e) => Close();
            this.devGridView1.FocusedRowChanged += (s, e) => ShowData(ListID);
            deEnd.DateTime = DateTime.Today;
            deBegin.DateTime = DateTime.Today.AddDays(-30);
        }

        /// <summary>
        /// The retail order whose goods are shown; empty when none is.
        /// </summary>
        public string BillID { get; private set; } = "";

        private string ListID
        {
            get { DataRow row = devGridView1.GetFocusedDataRow(); return row == null ? "" : ConvertService.ConvertToString(row[BILLID]).Trim(); }
        }

        /// <summary>
        /// The goods sent back with the given retail order, none for "".
        /// </summary>
        public void ShowData(string id)
        {
            BillID = id;
            _DsMain = id == "" ? null : BillAgent.GetKS2_RetailOrderGoods(id, BACKTYPE);
            dgGoodsDetail.DataSource = _DsMain == null || _DsMain.Tables.Count == 0 ? null : _DsMain.Tables[0];
            _BarManager.GetBarItem(ToolbarItems.Save).Enabled = dgGoodsDetail.DataSource != null;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            DataSet ds = BillAgent.GetKS2_RetailOrder(GlobalObject.UserID, GlobalObject.ShopID, deBegin.DateTime.Date, deEnd.DateTime.Date, BACKTYPE, "");
            base.DataSource = ds == null || ds.Tables.Count == 0 ? null : ds.Tables[0];
            devGridControl1.DataSource = base.DataSource;
            ShowData(ListID);
        }

        private void ToolbarSave_Click(object sender, ItemClickEventArgs e)
        {
            if (BillID == "") return;
            gvGoodsDetail.PostEditor();
            string result = BillAgent.Save(_DsMain, GlobalObject.UserID);
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "退货成功") + ": " + result, "");
            btnFind_Click(null, null);
        }

        private void InitializeComponent()
        {
            this.barManager1 = new BarManager();
            this.barNavigation = new Bar(barManager1, "Navigation");
            this.barStatus = new Bar(barManager1, "Status");
            this.imageList1 = new ImageList();
            this.panelFind = new PanelControl();
            this.deBegin = new DateEdit();
            this.deEnd = new DateEdit();
            this.btnFind = new SimpleButton();
            this.dgGoodsDetail = new DevGridControl();
            this.gvGoodsDetail = new DevGridView();
            this.barNavigation.DockStyle = BarDockStyle.Top;
            this.barStatus.DockStyle = BarDockStyle.Bottom;
            this.barManager1.StatusBar = this.barStatus;
            this.deBegin.Dock = DockStyle.Left;
            this.deEnd.Dock = DockStyle.Left;
            this.btnFind.Text = "查询";
            this.btnFind.Dock = DockStyle.Left;
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            this.panelFind.Dock = DockStyle.Top;
            this.panelFind.Height = 24;
            this.panelFind.Controls.Add(this.btnFind);
            this.panelFind.Controls.Add(this.deEnd);
            this.panelFind.Controls.Add(this.deBegin);
            this.deBegin.TabIndex = 0;
            this.deEnd.TabIndex = 1;
            this.btnFind.TabIndex = 2;
            this.dgGoodsDetail.MainView = this.gvGoodsDetail;
            this.gvGoodsDetail.GridControl = this.dgGoodsDetail;
            this.dgGoodsDetail.Dock = DockStyle.Bottom;
            this.dgGoodsDetail.Height = 280;
            this.Controls.Add(this.dgGoodsDetail);
            this.Controls.Add(this.panelFind);
            this.barManager1.Form = this;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Name = "BackGoodsForRetailOrderForm";
            this.Text = "零售订单退货";
        }
    }
}
