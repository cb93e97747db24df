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
    public class PureceiptForm : AgentBillForm
    {
        private SelectControl btnArrivalID = new SelectControl();
        private SelectControl btnPurchase_ID = new SelectControl();
        private SelectControl bteDeliveryID = new SelectControl();
        private PopupMenu popupMenu1;
        private IGetDeliveryList _IGetDeliveryList;
        private PureceiptExtenBaseData _ExtendObject;

        public PureceiptForm()
            : base("Pureceipt", "PureceiptGoods", "PureceiptID", "WReceipt", "厂家来货")
        {
            SetCaptions(new[] { "PureceiptID", "Pureceipt_Date", "ArrivalID", "Purchase_ID", "DeliveryID" }, new[] { "进货单", "进货日期", "到货单", "采购单", "送货单" });
            InitializeComponent();
            // Plug-ins may list the delivery notes and extend the toolbar and the choice of a
            // source bill.
            PluginManager.PluginManager pluginManager = new PluginManager.PluginManager();
            _IGetDeliveryList = pluginManager.GetPluginFunction(typeof(IGetDeliveryList).Name) as IGetDeliveryList;
            _ExtendObject = pluginManager.GetBaseType(typeof(PureceiptExtenBaseData).Name) as PureceiptExtenBaseData ?? new PureceiptExtenBaseData();
            _ExtendObject.Form = this;
            _ExtendObject.ToolbarSettingExtend(_BarManager, popupMenu1, new Dictionary<string, object>());
        }

        public override void ShowData(string id)
        {
            base.ShowData(id);
            foreach (SelectControl source in new[] { btnArrivalID, btnPurchase_ID, bteDeliveryID }) source.Value = Head(source.ValueMember);
        }

        protected override void SetEditStatus(EditStatus status)
        {
            base.SetEditStatus(status);
            btnArrivalID.Enabled = btnPurchase_ID.Enabled = bteDeliveryID.Enabled = status != EditStatus.Browse;
        }

        protected override DataSet SelectByID(string id) => BillAgent.SelectByID(id);

        protected override object Find(DataSet dsFilter) => BillAgent.Find(dsFilter);

        protected override string Save(bool isModify) => BillAgent.Save(_DsMain, isModify, BillID, GlobalObject.UserID);

        protected override void DeleteByID(string id) => BillAgent.DeleteByID(id, GlobalObject.UserID);

        protected override void Post(string id) => BillAgent.Post(id, GlobalObject.UserID);

        protected override DataSet GetPrintDataByID(string id) => BillAgent.GetPrintDataByID(id);

        /// <summary>
        /// 尺码明细: the focused goods' colours, lengths and size quantities (Enter or a double click on 数量).
        /// </summary>
        public void OpenSizeDetailForm()
        {
            new BusinessControlComm().OpenSizeDetailForm(gvGoodsDetail, gvSizeDetail, _DsMain.Tables[SizeDetailTable], CurrentEditStatus, GoodsDetailIDField);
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
            DataTable dtGoods, dtDetail = null;
            if (source == btnArrivalID)
            {
                result = _ExtendObject.DoBtnArrivalIDButtonResultOk(source.CurrentRow, source, field);
                DataSet dsArrival = result.IsContinue ? Fgs.Agent.WareArrival.SelectByID(id) : null;
                // The arrival's goods and size lines, joined by the receipt's goods ID.
                if (dsArrival != null) dsArrival.Tables["ArrivalGoods"].Columns["ArrivalGoodsID"].ColumnName = GoodsDetailIDField;
                dtGoods = dsArrival?.Tables["ArrivalGoods"];
                dtDetail = dsArrival?.Tables["ArrivalDetail"];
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
            // A purchase order's goods come with their size lines, which the server gives for the goods.
            if (dtGoods != null && source == btnPurchase_ID) dtDetail = Fgs.Agent.Purchase.SelectDetailForPureceipt(id, dtGoods.DataSet);
            if (dtDetail != null) BusinessCommon.BillFillDetail(_DsMain.Tables[SizeDetailTable], dtDetail, CacheManager.MaxSizeCount, GoodsDetailIDField, source == btnArrivalID ? "ArrivalGoodsID" : GoodsDetailIDField);
        }

        private void InitializeComponent()
        {
            this.popupMenu1 = new PopupMenu(this.barManager1);
            foreach (SelectControl source in new[] { this.bteDeliveryID, this.btnPurchase_ID, this.btnArrivalID })
            {
                ((System.ComponentModel.ISupportInitialize)(source.Properties)).BeginInit();
                source.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
                ((System.ComponentModel.ISupportInitialize)(source.Properties)).EndInit();
                source.BeforeButtonClick += new EventHandler<BeforeFireEventArgs>(this.SourceBill_BeforeButtonClick);
                source.AfterButtonClick += new EventHandler<PopupFormResultEventArgs>(this.SourceBill_AfterButtonClick);
                AddBox(source, source == this.bteDeliveryID ? "送货单" : source == this.btnPurchase_ID ? "采购单" : "到货单");
            }
            this.btnArrivalID.Name = "btnArrivalID";
            this.btnArrivalID.ValueMember = this.btnArrivalID.DisplayMember = "ArrivalID";
            this.btnArrivalID.FieldList = new string[] { "ArrivalID", "Supply_No", "Esti_Date" };
            this.btnArrivalID.FieldCaptionList = new string[] { "到货单", "供应商", "预计日期" };
            this.btnPurchase_ID.Name = "btnPurchase_ID";
            this.btnPurchase_ID.ValueMember = this.btnPurchase_ID.DisplayMember = "Purchase_ID";
            this.btnPurchase_ID.FieldList = new string[] { "Purchase_ID", "Supply_No", "Purch_Date" };
            this.btnPurchase_ID.FieldCaptionList = new string[] { "采购单", "供应商", "采购日期" };
            this.bteDeliveryID.Name = "bteDeliveryID";
            this.bteDeliveryID.ValueMember = this.bteDeliveryID.DisplayMember = "DeliveryID";
            this.bteDeliveryID.FieldList = new string[] { "DeliveryID", "Delivery_Date" };
            this.bteDeliveryID.FieldCaptionList = new string[] { "送货单", "送货日期" };
        }
    }
}
