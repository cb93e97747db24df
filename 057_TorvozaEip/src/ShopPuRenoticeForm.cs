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
    using BillAgent = Torvoza.Fgs.Agent.ShopPuRenotice;

    /// <summary>
    /// 店铺采购退货通知: the notices found for the user in the list, the focused notice's header and
    /// goods below it; a notice is read, saved, deleted and posted through the FGS agent.
    /// </summary>
    public class ShopPuRenoticeForm : AgentBillForm
    {
        public ShopPuRenoticeForm()
            : base("Purenotice", "PurenoticeGoods", "PurenoticeID", "ShopRenoticeBySupply", "店铺采购退货通知")
        {
            SetCaptions(new[] { "PurenoticeID", "Purenotice_Date" }, new[] { "采购退货通知单", "日期" });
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
