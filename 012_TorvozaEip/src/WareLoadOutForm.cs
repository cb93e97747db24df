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
    public class WareLoadOutForm : AgentBillForm
    {
        const string GOODSDETAILID = "DeliveryGoodsID";
        private SelectControl sltWarehouse = new SelectControl();
        private WareLoadOutExtendObject _ExtendObject;

        public WareLoadOutForm()
            : base("Delivery", "DeliveryGoods", "DeliveryID", "WareLoadOut", "仓库调出")
        {
            SetCaptions(new[] { "DeliveryID", "Delivery_Date", "ApplyOutID", "Warehouse_No", "ToWarehouse_No" }, new[] { "调出单", "调出日期", "调出通知单", "调出仓库", "调入仓库" });
            ((System.ComponentModel.ISupportInitialize)(this.sltWarehouse.Properties)).BeginInit();
            this.sltWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            ((System.ComponentModel.ISupportInitialize)(this.sltWarehouse.Properties)).EndInit();
            AddBox(this.sltWarehouse, "调出仓库");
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

        public override void ShowData(string id)
        {
            base.ShowData(id);
            sltWarehouse.DataBindings.Clear();
            sltWarehouse.DataBindings.Add("Value", _DsMain.Tables[MAINTABLE], "Warehouse_No");
        }

        protected override void SetEditStatus(EditStatus status)
        {
            base.SetEditStatus(status);
            sltWarehouse.Enabled = status != EditStatus.Browse;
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
    }
}
