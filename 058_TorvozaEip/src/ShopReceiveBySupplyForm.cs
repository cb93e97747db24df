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
    using BillAgent = Torvoza.Fgs.Agent.ShopTinBySupply;

    /// <summary>
    /// 店铺采购收货: the receipts found for the user in the list, the focused receipt's header and
    /// goods below it; a receipt is read, saved, deleted and posted through the FGS agent.
    /// </summary>
    public class ShopReceiveBySupplyForm : AgentBillForm
    {
        public ShopReceiveBySupplyForm()
            : base("ShopTin", "ShopTinGoods", "ShopTinID", "ShopReceiveBySupply", "店铺采购收货")
        {
            SetCaptions(new[] { "ShopTinID", "Tin_Date", "ArrivalID" }, new[] { "收货单", "收货日期", "收货通知单" });
        }

        public ShopReceiveBySupplyForm(string billID, HandleBillType handleBillType) : this()
        {
            OpenBill(billID, handleBillType, "ArrivalID");
        }

        /// <summary>
        /// The arrival notice's supplier, shop, manual number, remark and goods.
        /// </summary>
        protected override void FillFromSource(string arrivalID) => FillFrom(Fgs.Agent.ShopArrival.SelectByID(arrivalID), "Arrival", "Supply_No", "Customer_ID", "Manual_ID", "Remark");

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
    }
}
