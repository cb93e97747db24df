using System;
using System.Collections.Generic;
using System.Data;
using Torvoza.Common;

namespace Torvoza.Eip
{
    using BillAgent = Torvoza.Fgs.Agent.ShopApplyOut;

    /// <summary>
    /// 店铺调出通知 (written form): the notices by which a shop is told to send goods to another shop. The
    /// notices found for the user in the list, the focused notice's header and goods below it; a notice is
    /// read, saved, deleted and posted through the FGS agent; the ShopApplyOut module's checks (022's
    /// ShopApplyOutValidator) run on save and post. An extension plug-in (a ShopApplyOutExtendObject) may
    /// lift the credit check.
    /// </summary>
    public class ShopApplyOutForm : AgentBillForm
    {
        const string GOODSDETAILID = "ShopApplyOutGoodsID";
        const string SIZEDETAIL = "ShopApplyOutDetail";
        private readonly dynamic _ExtendObject;

        /// <param name="shopApplyOutID">the notice shown first (a link's), listed alone so that it can be posted</param>
        public ShopApplyOutForm(string shopApplyOutID)
            : base("ShopApplyOut", "ShopApplyOutGoods", "ShopApplyOutID", "ShopApplyOut", "店铺调出通知")
        {
            SetCaptions(new[] { "ShopApplyOutID", "ToutShop", "TinShop" }, new[] { "调出通知单", "调出店铺", "调入店铺" });
            _ExtendObject = new PluginManager.PluginManager().GetBaseType("ShopApplyOutExtendObject");
            if (_ExtendObject != null) _ExtendObject.Form = this;
            OpenBill(shopApplyOutID, HandleBillType.Browse, null);
        }

        protected override DataSet SelectByID(string id) => BillAgent.SelectByID(id);

        protected override object Find(DataSet dsFilter) => BillAgent.Find(dsFilter);

        protected override string Save(bool isModify) => BillAgent.Save(_DsMain, isModify, BillID, GlobalObject.UserID);

        protected override void DeleteByID(string id) => BillAgent.DeleteByID(id, GlobalObject.UserID);

        protected override void Post(string id) => BillAgent.Post(id, GlobalObject.UserID);

        /// <summary>
        /// 数据检查: the notice names the shop sending and the one receiving, not the same shop; the receiving
        /// shop over its credit line is sent to only by a user with the over-credit right, unless the extension
        /// answers true (服装店不检查额度).
        /// </summary>
        public bool CheckData()
        {
            string toutShop = Head("ToutShop"), tinShop = Head("TinShop");
            string message = toutShop == "" || tinShop == "" ? "请选择调出店铺和调入店铺" : toutShop == tinShop ? "调出店铺与调入店铺不能相同" : null;
            if (message != null)
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", message), "");
                return false;
            }
            if (_ExtendObject != null && true.Equals(_ExtendObject.NoCheckCreditExtend(toutShop, tinShop, false, _DsMain, new Dictionary<string, object>()))) return true;
            if (!BusinessCommon.IsOverCredit(tinShop) || Fgs.Agent.Right.IsHasOverCreditPower(GlobalObject.UserID)) return true;
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("FormSorting", "NotSaveBalanceAmountBeyondXYAmount"), "");
            return false;
        }

        /// <summary>
        /// 库存验证: the sending shop's stock, less what other notices hold, must cover the quantities.
        /// </summary>
        public bool CheckStock()
        {
            DataSet dsError = BusinessCommon.BillCheckStock(Head("ToutShop"), _DsMain, CacheManager.MaxSizeCount, false, GOODSDETAILID, "", BillID);
            if (dsError == null || dsError.Tables.Count == 0 || dsError.Tables[0].Rows.Count == 0) return true;
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "库存不足"), "");
            return false;
        }

        /// <summary>
        /// 验证是否可输入负数: negative quantities only for users with the right to them.
        /// </summary>
        public bool IsAllowNegative()
        {
            if (AccessRightManager.IsHaveRight("ShopApplyOutAllowNegative") || BusinessCommon.BillCheckNegativeQty(_DsMain.Tables[SIZEDETAIL], CacheManager.MaxSizeCount)) return true;
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "数量不能输入负数，请检查"), "");
            return false;
        }
    }
}
