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
    /// 店铺退货: the shop's returns found for the user in the list, the focused return's header and
    /// goods below it; a return is read, saved, deleted and posted through the FGS agent.
    /// </summary>
    public class ShopDealereturnForm : AgentBillForm
    {
        const string GOODSDETAILID = "DealeReturnGoodsID";
        const string SIZEDETAIL = "DealeReturnDetail";

        public ShopDealereturnForm()
            : base("DealeReturn", "DealeReturnGoods", "DealeReturnID", "ShopDealereturn", "店铺退货")
        {
            SetCaptions(new[] { "DealeReturnID", "DealeReturn_Date", "RenoticeID", "PuReNoticeID", "SendAddress" }, new[] { "退货单", "退货日期", "退货通知单", "采购退货通知单", "送货地址" });
        }

        public ShopDealereturnForm(string billID, HandleBillType handleBillType) : this()
        {
            OpenBill(billID, handleBillType, "RenoticeID");
        }

        /// <summary>
        /// The return notice's shop, manual number, remark and goods.
        /// </summary>
        protected override void FillFromSource(string renoticeID) => FillFrom(Fgs.Agent.Renotice.SelectByID(renoticeID), "Renotice", "Customer_ID", "Manual_ID", "Remark");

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
        /// 是否按設業務員: the return names its salesman.
        /// </summary>
        public bool IsSetBusinessMan()
        {
            return Require("BuisnessManID", "请选择营业员");
        }

        /// <summary>
        /// 驗證單據是否為障訂退則: the return is made from a return notice.
        /// </summary>
        public bool CheckShopReturnMustByRenotice()
        {
            return Require("RenoticeID", "请选择退货通知单");
        }

        /// <summary>
        /// 送貨地址: the return names the address it is sent from.
        /// </summary>
        public bool CheckSendAddress()
        {
            return Require("SendAddress", "请输入送货地址");
        }

        private bool Require(string field, string message)
        {
            if (Head(field) != "") return true;
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", message), "");
            return false;
        }

        /// <summary>
        /// 驗證是否可銷出負庫存: negative quantities only for users with the right to them.
        /// </summary>
        public bool IsAllowNegative()
        {
            if (AccessRightManager.IsHaveRight("ShopDealereturnAllowNegative") || BusinessCommon.BillCheckNegativeQty(_DsMain.Tables[SIZEDETAIL], CacheManager.MaxSizeCount)) return true;
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "数量不能输入负数，请检查"), "");
            return false;
        }

        /// <summary>
        /// 庫存驗証: the shop's stock, less what its notice and this return already hold, must cover
        /// the returned quantities.
        /// </summary>
        public bool CheckStock()
        {
            DataSet dsError = BusinessCommon.BillCheckStock(Head("Customer_ID"), _DsMain, CacheManager.MaxSizeCount, false, GOODSDETAILID, Head("RenoticeID"), "", "", BillID);
            if (dsError == null || dsError.Tables.Count == 0 || dsError.Tables[0].Rows.Count == 0) return true;
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "库存不足"), "");
            return false;
        }

        /// <summary>
        /// 進銷差額檢查(儲存時檢查): a difference from the return notice may be accepted on save.
        /// </summary>
        public bool CheckDiffForSave()
        {
            return IsSame(RenoticeDifference(), true);
        }

        /// <summary>
        /// 進銷差額檢查(過帳時檢查): a difference from the return notice stops the post.
        /// </summary>
        public bool CheckDiffForPost()
        {
            return IsSame(RenoticeDifference(), false);
        }

        private DataSet RenoticeDifference()
        {
            string renoticeID = Head("RenoticeID");
            return renoticeID == "" ? null : Fgs.Agent.Renotice.GetPuReturnAndRenoticeDifference(renoticeID, "", BillID, _DsMain);
        }
    }
}
