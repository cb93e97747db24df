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
    using BillAgent = Torvoza.Fgs.Agent.ShopArrival;

    /// <summary>
    /// 店铺采购收货通知: the notices found for the user in the list, the focused notice's header and
    /// goods below it; a notice is read, saved, deleted and posted through the FGS agent.
    /// </summary>
    public class ShopArrivalForm : AgentBillForm
    {
        public ShopArrivalForm()
            : base("Arrival", "ArrivalGoods", "ArrivalID", "ShopArrivalBySupply", "店铺采购收货通知")
        {
            SetCaptions(new[] { "ArrivalID", "Esti_Date" }, new[] { "收货通知单", "预计日期" });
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
    }
}
