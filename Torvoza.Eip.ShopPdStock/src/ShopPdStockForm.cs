using System;
using System.Data;
using Torvoza.Common;

namespace Torvoza.Eip
{
    using BillAgent = Torvoza.Fgs.Agent.ShopPdStock;

    /// <summary>
    /// 店铺盘点 (written form): a shop's stock-take. The stock-takes found for the user in the list, the focused
    /// stock-take's header and counted goods below it; a stock-take is read, saved, deleted and posted through the
    /// FGS agent. Opened with a stock-take's ID to edit, that stock-take.
    /// </summary>
    public class ShopPdStockForm : AgentBillForm
    {
        public ShopPdStockForm(string billID, HandleBillType handleBillType)
            : base("PdStock", "PdStockGoods", "PdStockID", "CPdStock", "店铺盘点")
        {
            SetCaptions(new[] { "PdStockID", "PdStock_Date", "Customer_ID" }, new[] { "盘点单", "盘点日期", "盘点店铺" });
            OpenBill(billID, handleBillType, null);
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
