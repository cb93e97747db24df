using System;
using System.Data;
using Torvoza.Common;

namespace Torvoza.Eip
{
    using BillAgent = Torvoza.Fgs.Agent.ShopTout;

    /// <summary>
    /// 店铺调出 (written form): goods that a shop sends to another shop. The load-outs found for the user in
    /// the list, the focused load-out's header and goods below it; a load-out is read, saved, deleted and posted
    /// through the FGS agent. Opened with a shop apply-out's ID, it is a new load-out of that notice's goods;
    /// with a load-out's ID to edit, that load-out.
    /// </summary>
    public class ShopLoadOutForm : AgentBillForm
    {
        public ShopLoadOutForm(string shopApplyOutID)
            : this(shopApplyOutID, HandleBillType.NewBillFrom)
        {
        }

        public ShopLoadOutForm(string billID, HandleBillType handleBillType)
            : base("ShopTout", "ShopToutGoods", "ShopToutID", "CMoveOut", "店铺调出")
        {
            SetCaptions(new[] { "ShopToutID", "Tout_Date", "ToutShop", "ToutShopAbv", "TinShop", "TinShopAbv", "ShopApplyOutID" }, new[] { "调出单", "调出日期", "调出店铺", "调出店铺简称", "调入店铺", "调入店铺简称", "调出通知单" });
            OpenBill(billID, handleBillType, "ShopApplyOutID");
        }

        /// <summary>
        /// The apply-out's shops, manual number, remark and goods; a notice not found leaves the bill empty.
        /// </summary>
        protected override void FillFromSource(string shopApplyOutID)
        {
            DataSet applyOut = Torvoza.Fgs.Agent.ShopApplyOut.SelectByID(shopApplyOutID);
            if (applyOut == null || applyOut.Tables["ShopApplyOut"].Rows.Count == 0) return;
            DataRow from = applyOut.Tables["ShopApplyOut"].Rows[0];
            DataRow head = _DsMain.Tables[MAINTABLE].Rows[0];
            foreach (string field in new[] { "ToutShop", "TinShop", "Manual_ID", "Remark" })
            {
                head[field] = from[field];
            }
            FillGoodsFrom(applyOut.Tables["ShopApplyOutGoods"], applyOut.Tables["ShopApplyOutDetail"], "ShopApplyOutGoodsID", "ShopToutDetail", "ShopToutGoodsID");
        }

        protected override DataSet SelectByID(string id) => BillAgent.SelectByID(id);

        protected override object Find(DataSet dsFilter) => BillAgent.Find(dsFilter);

        protected override string Save(bool isModify) => BillAgent.Save(_DsMain, isModify, BillID, GlobalObject.UserID);

        protected override void DeleteByID(string id) => BillAgent.DeleteByID(id, GlobalObject.UserID);

        /// <summary>
        /// A load-out made from an apply-out also marks that notice as sent.
        /// </summary>
        protected override void Post(string id) => BillAgent.Post(id, GlobalObject.UserID, Head("ShopApplyOutID") != "");

        protected override DataSet GetPrintDataByID(string id) => BillAgent.GetPrintDataByID(id);

        /// <summary>
        /// 尺码明细: the focused goods' colours, lengths and size quantities (Enter or a double click on 数量).
        /// </summary>
        public void OpenSizeDetailForm()
        {
            new BusinessControlComm().OpenSizeDetailForm(gvGoodsDetail, gvSizeDetail, _DsMain.Tables[SizeDetailTable], CurrentEditStatus, GoodsDetailIDField);
        }
    }
}
