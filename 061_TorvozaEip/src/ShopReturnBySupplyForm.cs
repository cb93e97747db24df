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
    using BillAgent = Torvoza.Fgs.Agent.ShopDealeReturn;

    /// <summary>
    /// 店铺采购退货: the returns to suppliers found for the user in the list, the focused return's header and
    /// goods below it; a return is read, saved, deleted and posted through the FGS agent.
    /// </summary>
    public class ShopReturnBySupplyForm : AgentBillForm
    {
        const string GOODSDETAILID = "DealeReturnGoodsID";

        public ShopReturnBySupplyForm()
            : base("DealeReturn", "DealeReturnGoods", "DealeReturnID", "ShopReturnBySupply", "店铺采购退货")
        {
            SetCaptions(new[] { "DealeReturnID", "DealeReturn_Date", "PuReNoticeID", "RenoticeID", "SendAddress" }, new[] { "退货单", "退货日期", "采购退货通知单", "退货通知单", "送货地址" });
        }

        public ShopReturnBySupplyForm(string billID, HandleBillType handleBillType) : this()
        {
            OpenBill(billID, handleBillType, "PuReNoticeID");
        }

        /// <summary>
        /// The purchase-return notice's supplier, shop, manual number, remark and goods.
        /// </summary>
        protected override void FillFromSource(string puReNoticeID) => FillFrom(Fgs.Agent.ShopPuRenotice.SelectByID(puReNoticeID), "Purenotice", "Supply_No", "Customer_ID", "Manual_ID", "Remark");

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
        /// Whether the last comparison with the purchase-return notice found the same quantities.
        /// </summary>
        public bool IsEquals { get; set; }

        /// <summary>
        /// 退货单 校验是否已经盘点: a return made against a purchase-return notice needs that notice
        /// posted.
        /// </summary>
        public bool CheckPuReNoticeID()
        {
            string puReNoticeID = Head("PuReNoticeID");
            if (puReNoticeID == "" || Fgs.Agent.Generic.IsPosted("Purenotice", "PurenoticeID", puReNoticeID)) return true;
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "采购退货通知单未审核"), "");
            return false;
        }

        /// <summary>
        /// 退货单 库存数量的校验: the shop's stock must cover every returned quantity.
        /// </summary>
        public bool CheckStock()
        {
            DataSet dsError = BusinessCommon.BillCheckStock(Head("Customer_ID"), _DsMain, CacheManager.MaxSizeCount, false, GOODSDETAILID);
            if (dsError == null || dsError.Tables.Count == 0 || dsError.Tables[0].Rows.Count == 0) return true;
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "库存不足"), "");
            return false;
        }

        /// <summary>
        /// 退货单 通知单后的数量校验: the returned quantities against the notice's; a difference may be
        /// accepted on save only.
        /// </summary>
        public bool CheckRenoticeDifferent(bool isSave, ref bool isEquals)
        {
            string puReNoticeID = Head("PuReNoticeID");
            DataSet dsDiff = puReNoticeID == "" ? null : Fgs.Agent.Renotice.GetPuReturnAndRenoticeDifference(puReNoticeID, "", BillID, _DsMain);
            isEquals = dsDiff == null || dsDiff.Tables.Count == 0 || dsDiff.Tables[0].Rows.Count == 0;
            return isEquals || IsSame(dsDiff, isSave);
        }
    }
}
