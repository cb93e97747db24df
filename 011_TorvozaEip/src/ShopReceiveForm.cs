using System;
using System.Data;
using Torvoza.Common;

namespace Torvoza.Eip
{
    using BillAgent = Torvoza.Fgs.Agent.ShopReceive;

    /// <summary>
    /// 店铺收货 (written form): a shop's receipt of a warehouse delivery. The receipts found for the user in the
    /// list, the focused receipt's header and goods below it; a receipt is read, saved, deleted and posted through
    /// the FGS agent. Opened with a delivery's ID, it is a new receipt of that delivery's goods; with a receipt's
    /// ID to edit, that receipt.
    /// </summary>
    public class ShopReceiveForm : AgentBillForm
    {
        public ShopReceiveForm(string billID, HandleBillType handleBillType)
            : base("ShopTin", "ShopTinGoods", "ShopTinID", "Crecive", "店铺收货")
        {
            SetCaptions(new[] { "ShopTinID", "Tin_Date", "DeliveryID", "TinShop", "TinShopAbv" }, new[] { "收货单", "收货日期", "发货单", "收货店铺", "收货店铺简称" });
            OpenBill(billID, handleBillType, "DeliveryID");
        }

        /// <summary>
        /// The delivery's shop, manual number, remark and goods; a delivery not found leaves the bill empty.
        /// </summary>
        protected override void FillFromSource(string deliveryID)
        {
            DataSet delivery = Torvoza.Fgs.Agent.WareOut.SelectByID(deliveryID);
            if (delivery == null || delivery.Tables["Delivery"].Rows.Count == 0) return;
            DataRow from = delivery.Tables["Delivery"].Rows[0];
            DataRow head = _DsMain.Tables[MAINTABLE].Rows[0];
            head["TinShop"] = from["Customer_ID"];
            head["Manual_ID"] = from["Manual_ID"];
            head["Remark"] = from["Remark"];
            FillGoodsFrom(delivery.Tables["DeliveryGoods"], delivery.Tables["DeliveryDetail"], "DeliveryGoodsID", "ShopTinDetail", "ShopTinGoodsID");
        }

        protected override DataSet SelectByID(string id) => BillAgent.SelectByID(id);

        protected override object Find(DataSet dsFilter) => BillAgent.Find(dsFilter);

        protected override string Save(bool isModify) => BillAgent.Save(_DsMain, isModify, BillID, GlobalObject.UserID);

        protected override void DeleteByID(string id) => BillAgent.DeleteByID(id, GlobalObject.UserID);

        protected override void Post(string id) => BillAgent.Post(id, GlobalObject.UserID);

        /// <summary>
        /// 尺码明细: the focused goods' colours, lengths and size quantities (Enter or a double click on 数量).
        /// </summary>
        public void OpenSizeDetailForm()
        {
            new BusinessControlComm().OpenSizeDetailForm(gvGoodsDetail, gvSizeDetail, _DsMain.Tables[SizeDetailTable], CurrentEditStatus, GoodsDetailIDField);
        }
    }
}
