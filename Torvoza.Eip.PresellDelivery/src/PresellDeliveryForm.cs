using System;
using System.Data;
using System.Linq;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;

namespace Torvoza.Eip
{
    using BillAgent = Torvoza.Fgs.Agent.Delivery;
    using DeliveryBillType = Torvoza.Fgs.Agent.FgsService.DeliveryBillType;

    /// <summary>
    /// 预售出货 (written form): the deliveries found for the user in the list, the focused delivery's
    /// header and goods below it; a delivery ships a sorting bill (SortingID) and is read, saved,
    /// deleted and posted through the FGS agent; the WareDelivery module's checks (053's
    /// WareDeliveryValidator) run on save and post.
    /// </summary>
    public class PresellDeliveryForm : AgentBillForm
    {
        const string GOODSDETAILID = "DeliveryGoodsID";

        /// <param name="deliveryID">the delivery shown first (027's alert row), listed alone so that it can be posted</param>
        public PresellDeliveryForm(string deliveryID)
            : base("Delivery", "DeliveryGoods", "DeliveryID", "WareDelivery", "预售出货")
        {
            SetCaptions(new[] { "DeliveryID", "Delivery_Date", "SortingID" }, new[] { "出货单", "出货日期", "出库单" });
            OpenBill(deliveryID, HandleBillType.Browse, null);
        }

        protected override DataSet SelectByID(string id) => BillAgent.SelectByID(id);

        protected override object Find(DataSet dsFilter) => BillAgent.Find(dsFilter);

        protected override string Save(bool isModify) => BillAgent.Save(_DsMain, isModify, BillID, GlobalObject.UserID, DeliveryBillType.Delivery);

        protected override void DeleteByID(string id) => BillAgent.DeleteByID(id, GlobalObject.UserID, DeliveryBillType.Delivery);

        protected override void Post(string id) => BillAgent.Post(id, GlobalObject.UserID, DeliveryBillType.Delivery);

        /// <summary>
        /// 尺码明细: the focused goods' colours, lengths and size quantities (Enter or a double click on 数量).
        /// </summary>
        public void OpenSizeDetailForm()
        {
            new BusinessControlComm().OpenSizeDetailForm(gvGoodsDetail, gvSizeDetail, _DsMain.Tables[SizeDetailTable], CurrentEditStatus, GoodsDetailIDField);
        }

        /// <summary>
        /// 是否选择单据: the delivery names the sorting bill it ships.
        /// </summary>
        public bool CheckIsSelectDocuments()
        {
            if (Head("SortingID") != "") return true;
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "请选择出库单"), "");
            return false;
        }

        /// <summary>
        /// 审批流: the sorting bill is shipped only once it is posted.
        /// </summary>
        public bool CheckFlow()
        {
            string sortingID = Head("SortingID");
            if (sortingID == "" || Fgs.Agent.Generic.IsPosted("Sorting", "SortingID", sortingID)) return true;
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "出库单未审核"), "");
            return false;
        }

        /// <summary>
        /// 信用额度: on save the customer's credit is checked as the sorting bills check it; on post a
        /// customer over its credit line is shipped to only by a user with the over-credit right.
        /// </summary>
        public bool CheckCredit(bool isPost)
        {
            string customerID = Head("Customer_ID");
            if (!isPost) return BusinessCommon.BillCheckCreditSave(customerID, Head("Warehouse_No"));
            if (!BusinessCommon.IsOverCredit(customerID) || Fgs.Agent.Right.IsHasOverCreditPower(GlobalObject.UserID)) return true;
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("FormSorting", "NotSaveBalanceAmountBeyondXYAmount"), "");
            return false;
        }

        /// <summary>
        /// 库存: the warehouse's usable stock must cover the quantities; on post negative quantities
        /// are checked too.
        /// </summary>
        public bool CheckStock(bool isPost)
        {
            DataSet dsError = BusinessCommon.BillCheckStockUsableByWarehouse(Head("Warehouse_No"), _DsMain, CacheManager.MaxSizeCount, null, "", false, GOODSDETAILID, isPost);
            if (dsError == null || dsError.Tables.Count == 0 || dsError.Tables[0].Rows.Count == 0) return true;
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "库存不足"), "");
            return false;
        }

        /// <summary>
        /// 出货数与出库单数不同(储存时): the user may go on with a difference.
        /// </summary>
        public bool CheckDiffqtyBySortingIDWhenSave()
        {
            return IsSame(SortingDifference(), true);
        }

        /// <summary>
        /// 出货数与出库单数不同(过账时): a difference stops the post.
        /// </summary>
        public bool CheckDiffqtyBySortingIDWhenPost()
        {
            return IsSame(SortingDifference(), false);
        }

        /// <summary>
        /// The goods whose quantity in the delivery differs from the sorting bill's; null without one.
        /// </summary>
        private DataSet SortingDifference()
        {
            string sortingID = Head("SortingID");
            if (sortingID == "") return null;
            DataTable dtSorting = Fgs.Agent.Sorting.SelectByID(sortingID).Tables["SortingGoods"];
            DataTable dtDiff = new DataTable("Difference");
            dtDiff.Columns.Add("Goods_No", typeof(string));
            dtDiff.Columns.Add("SortingQuantity", typeof(int));
            dtDiff.Columns.Add("Quantity", typeof(int));
            var sorted = dtSorting.Rows.Cast<DataRow>().Select(r => new { Goods = ConvertService.ConvertToString(r["Goods_No"]).Trim(), Sorting = ConvertService.ConvertToInt(r["Quantity"]), Delivered = 0 });
            var delivered = _DsMain.Tables[GOODDETAILTABLE].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted)
                .Select(r => new { Goods = ConvertService.ConvertToString(r["Goods_No"]).Trim(), Sorting = 0, Delivered = ConvertService.ConvertToInt(r["Quantity"]) });
            foreach (var g in sorted.Concat(delivered).GroupBy(r => r.Goods))
            {
                int sortingQty = g.Sum(r => r.Sorting), qty = g.Sum(r => r.Delivered);
                if (sortingQty != qty) dtDiff.Rows.Add(g.Key, sortingQty, qty);
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(dtDiff);
            return ds;
        }
    }
}
