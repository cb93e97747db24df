using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
    /// <summary>
    /// 促销单的基础窗体：促销单(表头 SPromoEx)经 SPromoEx 代理读、存、删、审；列表下的页签(FormBillNormal 的 xtraTabControl1)：明细页签放
    /// 各类促销自己的明细(tpDetail)和条件页，参数页签列促销参数(SPromoExProp)；各类促销的窗体经 PromoAbstraction 做其所需
    /// </summary>
    public class PromoMainForm : AgentBillForm
    {
        protected PromoAbstraction _PromoAbstraction;
        protected PromoCustomerCondition _PromoCustomerCondition;
        protected PromoGoodsCondition _PromoGoodsCondition;
        protected PromoGoodsCondition _PromoGoodsContent;
        protected PromoVIPCondition _PromoVIPCondition;
        protected PromoTicketSetting _PromoTicketSetting;
        /// <summary>促销类别的名称</summary>
        protected string SpromoType;
        protected internal XtraTabControl tcDetail;
        protected XtraTabPage tpDetail;
        protected PopupMenu popupMenuContext;
        protected ImageList imageList1;
        private DevGridControl dgOptions;
        private DevGridView gvOptions;
        private bool loaded;

        public PromoMainForm() : base("SPromoEx", null, "SPromoID", null, "促销单")
        {
            SetCaptions(new[] { "SPromoID", "SPromoTypeID", "SPromo_Date", "Description", "TakeEffectDate", "LapseDate" }, new[] { "促销单", "促销类型", "日期", "说明", "生效日期", "失效日期" });
            InitializeComponent();
            this.Load += new EventHandler(this.PromoMainForm_Load);
        }

        private void PromoMainForm_Load(object sender, EventArgs e)
        {
            if (_PromoAbstraction == null)
                return;
            _PromoAbstraction.LoadForm();
            loaded = true;
            if (!string.IsNullOrEmpty(SpromoType))
                this.Text = SpromoType;
            ShowData(BillID);
        }

        protected override DataSet SelectByID(string id)
        {
            return SPromoEx.SelectByID(id);
        }

        /// <summary>
        /// 本类别的促销单：一类促销的窗体只列、只开本类别的促销单
        /// </summary>
        protected override object Find(DataSet dsFilter)
        {
            DataTable found = SPromoEx.Find(dsFilter);
            if (found == null || !found.Columns.Contains("SPromoTypeID"))
                return found;
            found.DefaultView.RowFilter = "SPromoTypeID = " + _PromoAbstraction.SPromoTypeID;
            return found.DefaultView.ToTable();
        }

        protected override string Save(bool isModify)
        {
            return SPromoEx.Save(_DsMain, isModify, BillID, GlobalObject.UserID);
        }

        protected override void DeleteByID(string id)
        {
            SPromoEx.DeleteByID(id, GlobalObject.UserID);
        }

        protected override void Post(string id)
        {
            SPromoEx.Post(id, GlobalObject.UserID);
        }

        /// <summary>
        /// 表头、条件页、参数和各类促销自己的明细
        /// </summary>
        public override void ShowData(string id)
        {
            base.ShowData(id);
            if (!loaded)
                return;
            BindPage(_PromoCustomerCondition, "SPromoExCustomerCondition", p => p.SPromoID = id, (p, t) => p.DataSource = t);
            BindPage(_PromoGoodsCondition, "SPromoExGoodsCondition", p => p.SPromoID = id, (p, t) => p.DataSource = t);
            BindPage(_PromoGoodsContent, "SPromoExGoodsContent", p => p.SPromoID = id, (p, t) => p.DataSource = t);
            BindPage(_PromoVIPCondition, "SPromoExVIPCondition", p => p.SPromoID = id, (p, t) => p.DataSource = t);
            BindPage(_PromoTicketSetting, "SPromoExTicketSetting", p => p.SPromoID = id, (p, t) => p.DataSource = t);
            dgOptions.DataSource = _DsMain.Tables["SPromoExProp"];
            _PromoAbstraction.ShowDetailData(_DsMain);
        }

        private void BindPage<T>(T page, string table, Action<T> setID, Action<T, DataTable> setData) where T : class
        {
            if (page == null || !_DsMain.Tables.Contains(table))
                return;
            setID(page);
            setData(page, _DsMain.Tables[table]);
        }

        protected override void SetEditStatus(EditStatus status)
        {
            base.SetEditStatus(status);
            if (!loaded)
                return;
            gvOptions.OptionsBehavior.Editable = status != EditStatus.Browse;
            _PromoAbstraction.SetControlStatus(status);
        }

        /// <summary>
        /// 新促销单：本类别、今日，参数为本类别的参数(服务所给)
        /// </summary>
        protected override void InitNewBill(DataRow row)
        {
            base.InitNewBill(row);
            row["SPromoTypeID"] = _PromoAbstraction.SPromoTypeID;
            row["SPromo_Date"] = DateTime.Today;
            DataTable header = row.Table.Clone();
            header.Rows.Add(row.ItemArray);
            _DsMain.Tables["SPromoExProp"].Merge(SPromoEx.GetProp(header));
            _PromoAbstraction.Reset();
        }

        protected override bool CheckBeforeSave()
        {
            _PromoAbstraction.PostEditor();
            gvOptions.PostEditor();
            if (!_PromoAbstraction.CheckBeforeSave())
                return false;
            _PromoAbstraction.SetBillData(_DsMain);
            return true;
        }

        private void gvOptions_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            _PromoAbstraction.SetCustomRowCellEditType(e, gvOptions);
        }

        private void InitializeComponent()
        {
            this.tcDetail = new XtraTabControl();
            this.tpDetail = new XtraTabPage();
            this.popupMenuContext = new PopupMenu();
            this.imageList1 = new ImageList();
            this.dgOptions = new DevGridControl();
            this.gvOptions = new DevGridView();
            this.tpDetail.Text = "促销方式";
            this.tcDetail.TabPages.Add(this.tpDetail);
            this.tcDetail.Dock = DockStyle.Fill;
            this.dgMain.Dock = DockStyle.Top;
            this.dgMain.Height = 80;
            this.xtraTabPage1.Text = "促销单";
            this.xtraTabPage1.Controls.Clear();
            this.xtraTabPage1.Controls.Add(this.tcDetail);
            this.xtraTabPage1.Controls.Add(this.dgMain);
            this.xtraTabPage2.Text = "促销参数";
            this.dgOptions.MainView = this.gvOptions;
            this.gvOptions.GridControl = this.dgOptions;
            this.gvOptions.OptionsView.ShowGroupPanel = false;
            this.gvOptions.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvOptions_CustomRowCellEdit);
            this.dgOptions.Dock = DockStyle.Fill;
            this.xtraTabPage2.Controls.Add(this.dgOptions);
            // The tabs fill the form under the list, in the bill panel's place.
            this.Controls.Remove(this.panelBill);
            this.devGridControl1.Dock = DockStyle.Top;
            this.devGridControl1.Height = 160;
            this.Controls.Add(this.xtraTabControl1);
            this.xtraTabControl1.BringToFront();
        }
    }
}
