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
    using BillAgent = Torvoza.Fgs.Agent.Purchase;

    /// <summary>
    /// 生产/采购单: the purchase orders found for the user in the list, the focused order's header and
    /// goods below it; an order is read, saved, deleted and posted through the FGS agent.
    /// </summary>
    public class PurchaseForm : AgentBillForm
    {
        private PopupMenu popupMenu1;
        private PurchaseExtendObject _ExtendObject;

        public PurchaseForm()
            : base("Purchase", "PurchaseGoods", "Purchase_ID", "WPurchase", "生产/采购单")
        {
            SetCaptions(new[] { "Purchase_ID", "Purch_Date" }, new[] { "采购单", "采购日期" });
            this.popupMenu1 = new PopupMenu(this.barManager1);
            // An add-on may extend the toolbar and the goods grid, and show a bill through the form.
            _ExtendObject = new PluginManager.PluginManager().GetBaseType(typeof(PurchaseExtendObject).Name) as PurchaseExtendObject ?? new PurchaseExtendObject();
            _ExtendObject.Form = this;
            _ExtendObject.ShowData = ShowData;
            _ExtendObject.PurchaseToolbarSettingExtend(_BarManager, popupMenu1, new Dictionary<string, object>());
            this.dgGoodsDetail.DataSourceChanged += (s, e) => _ExtendObject.PurchaseGoodsDetailDataSourceChangedExtend(gvGoodsDetail, new Dictionary<string, object>());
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
            new BusinessControlComm1().OpenSizeDetailForm(gvGoodsDetail, gvSizeDetail, _DsMain.Tables[SizeDetailTable], CurrentEditStatus, GoodsDetailIDField, AccessRightManager.IsHaveRight("PurchaseAllowNegative"));
        }
    }
}
